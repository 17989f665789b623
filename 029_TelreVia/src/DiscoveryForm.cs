/*
 * Lets the user pick a discovered device and connect or disconnect a sensor passed in by the
 * caller, showing the connection state in two labels and one toggle button. The device list
 * control is built on Load and writes to the upper status label through a callback. A click either
 * disconnects the sensor, or builds connection settings from the selected device's link type, then
 * calls Connect on the sensor. When no settings can be built, a settings dialog supplies them.
 * State changes arrive through the sensor's ConnectionStateChanged event, subscribed in the
 * constructor and removed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ConnectionState = Brimeto.Ssi.Connection.ConnectionState;
using Brimeto.Zenlelix.IO;
using Brimeto.Ssi;
using Brimeto.Ssi.Components.Controls.Connection;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces;
using TelreVia.Controls;
using TelreVia.Controls.DeviceControls;

namespace TelreVia
{
    /// <summary>
    /// Represents a Form to discover Brimeto devices
    /// </summary>
    public class DiscoveryForm : Form
    {
        /// <summary>
        /// Created in Discovery_Load rather than the constructor, so it is null until the form has
        /// loaded. btnConnect_Click reaches it as this.deviceControl because a local of the same
        /// name hides it there.
        /// </summary>
        private DevicesControl2 deviceControl;

        private IContainer components;
        private GroupBox groupBox1;
        private Label toolStripStatusLabel;
        private Button btnConnect;
        private Label label2;

        /// <summary>
        /// Disposes only the designer container; the sensor handed to the constructor is not
        /// disposed here.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
            
            
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DiscoveryForm(ISensor sensor)
        {
            InitializeComponent();
            
            // With a null sensor nothing is subscribed and the button keeps its designer state.
            // btnConnect_Click then reports the missing sensor instead of connecting.
            if (sensor != null)
            {
                _sensor = sensor;
                _sensor.ConnectionStateChanged += _sensor_ConnectionStateChanged;

                // A sensor that is already connected raises no new event, so the button and lower
                // label are set here to match. This label uses the instrument name rather than the
                // generic text the event handler writes.
                if (_sensor.ConnectionState == ConnectionState.Connected)
                {
                    btnConnect.Enabled = true;
                    btnConnect.Text = "Disconnect";
                    StatusUpdate2(GetInstrumentName() + " is connected", System.Drawing.Color.Green);

                }
            }
               
        }

        /// <summary>
        /// Set only in the constructor. CreateConnectionSettings uses it without a null check, so
        /// callers of that method need a non-null sensor.
        /// </summary>
        ISensor _sensor;

        /// <summary>
        /// Get Instrument Name
        /// </summary>
        /// <returns></returns>
        private string GetInstrumentName()
        {
            // Yields an empty string when there is no sensor, no ISsiSensorProperties interface or
            // no name property, so the constructor's text then reads just " is connected".
            if (_sensor != null)
            {
                var ssiSensorProperties = _sensor.GetInterface<ISsiSensorProperties>();
                if (ssiSensorProperties == null)
                {
                    return string.Empty;
                }

                var nameProperty = ssiSensorProperties.GetProperty<ISensorNameProperty>();
                if (nameProperty != null)
                {
                    return nameProperty.Value;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The sensor may raise this from a non-UI thread. Every state re-enables or disables
        /// btnConnect, and Connected also sets the lower label.
        /// </summary>
        private void _sensor_ConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Invoke runs this same handler again on the UI thread with the original arguments
                // and blocks the raising thread until it finishes. The return keeps the non-UI
                // call from touching controls.
                this.Invoke(new Action<object, ConnectionStateChangedEventArgs>(_sensor_ConnectionStateChanged),sender, e);
                return;
            }

            try
            {
                // Clears the lower label first, so Disconnected, LinkDown, Connecting and Disconnecting no longer
                // show the earlier "connected" text.
                StatusUpdate2("", Color.Black);
                // Reads the sensor's current state rather than e, so the button follows whatever
                // state holds when the handler runs on the UI thread.
                if (_sensor.ConnectionState == ConnectionState.Connected)
                {
                    btnConnect.Enabled = true;
                    btnConnect.Text = "Disconnect";
                    StatusUpdate2("Device is connected", Color.Green);
                }
                else if (_sensor.ConnectionState == ConnectionState.Disconnected || _sensor.ConnectionState == ConnectionState.LinkDown)
                {
                    btnConnect.Enabled = true;
                    btnConnect.Text = "Connect";
                }
                else if(_sensor.ConnectionState == ConnectionState.Connecting)
                {
                    // Disabled during the transition so a second Connect or Disconnect cannot
                    // start until Connected, Disconnected or LinkDown arrives.
                    btnConnect.Enabled = false;
                }
                else if(_sensor.ConnectionState == ConnectionState.Disconnecting)
                {
                    btnConnect.Enabled = false;
                }

                // After each handled change the upper label gets the state name in black, e.g.
                // "Connecting" or "LinkDown".
                StatusUpdate(_sensor.ConnectionState.ToString());
            }
            catch (Exception ex)
            {
                // Re-enables the button so a failure while updating the UI does not leave it
                // disabled, then passes the exception on.
                btnConnect.Enabled = true;
                throw ex;
                
            }
        }

        private void Discovery_Load(object sender, EventArgs e)
        {
            // StatusUpdate is passed as the callback, so the device control's messages appear in
            // the upper label in black.
            deviceControl = new DevicesControl2(this.StatusUpdate);
            deviceControl.Dock = DockStyle.Fill;
            groupBox1.Controls.Add(deviceControl);

            
            
        }

        private void StatusUpdate(string status)
        {
            StatusUpdate(status, Color.Black);
        }

        /// <summary>
        /// Application.DoEvents processes pending window messages so the new text paints at once,
        /// even while the caller keeps the UI thread busy.
        /// </summary>
        private void StatusUpdate(string status, Color color)
        {
            toolStripStatusLabel.Text = status;
            toolStripStatusLabel.ForeColor = color;
            Application.DoEvents();
        }

        /// <summary>
        /// Same as StatusUpdate but for the lower label, which shows whether a device is connected.
        /// </summary>
        private void StatusUpdate2(string status, Color color)
        {
            label2.Text = status;
            label2.ForeColor = color;
            Application.DoEvents();
        }

       

        /// <summary>
        /// One button does both jobs: it disconnects when the sensor is Connected and connects
        /// otherwise.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if(_sensor == null)
                {
                    MessageBox.Show("Sensor is null. Please close and open the Connectiong dialogue.");
                    return;
                }

                // Connected means the button reads Disconnect, so this click disconnects; the
                // resulting state change event sets the text back to Connect.
                if (_sensor.ConnectionState == ConnectionState.Connected)
                {
                    _sensor.Disconnect();
                    return;
                }

                ConnectionSettings connectionSettings = null;
                // this.deviceControl is the list built on Load. When it returns no selected
                // control, the settings stay null and the dialog below is used.
                DeviceControlBase deviceControl = this.deviceControl.GetSelectedDeviceControl();
                if(deviceControl != null)
                {
                    // The selected control's Connect runs before its Device is read and before the
                    // sensor connects.
                    deviceControl.Connect();
                    IDevice device = deviceControl.Device;
                    if (device == null)
                    {
                        throw new ArgumentNullException("No Device is selected.");
                    }

                    // Both Bluetooth link types map to a socket connection and Wifi maps to
                    // TCP/IP; any other link type leaves the settings null.
                    if ((device.LinkType == LinkType.BluetoothPaired) ||
                        (device.LinkType == LinkType.BluetoothScan))
                    {
                        connectionSettings = CreateConnectionSettings(ConnectionType.BluetoothSocket, device);                       
                    }
                    else if (device.LinkType == LinkType.Wifi)
                    {
                        connectionSettings = CreateConnectionSettings(ConnectionType.TcpIpWifi, device);
                    }

                }
                

                // Null here covers no selected control, an unmapped link type, or a connection
                // type the sensor does not support. The user then enters the settings by hand, and
                // Cancel returns without connecting.
                if (connectionSettings == null)
                {
                    ConnectionSettingsDialog connectionSettingsDialog = new ConnectionSettingsDialog(_sensor);
                    if (connectionSettingsDialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    var parameterSeq = connectionSettingsDialog.ConnectionParameters;
                    connectionSettings = new ConnectionSettings(connectionSettingsDialog.ConnectionType, parameterSeq);
                }
                //// try to connect
                _sensor.Connect(connectionSettings);
            }
            catch (Exception ex)
            {
                // The message goes to the upper label before the exception is passed on to the
                // caller.
                StatusUpdate("Failed to connect to sensor. " + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Creates connection settings
        /// </summary>
        /// <param name="connectionType"><see cref="ConnectionType"/></param>
        /// <param name="device"><see cref="IDevice"/></param>
        /// <returns></returns>
        public ConnectionSettings CreateConnectionSettings(ConnectionType connectionType, IDevice device)
        {
            ConnectionSettings connectionSettings = null;

            try
            {
                var parameterList = new List<IConnectionParameter>();
                connectionSettings = null;
                // Returns null when the sensor does not support the requested Bluetooth or Wifi
                // type. Undefined and every other type get settings without parameters.
                switch (connectionType)
                {
                    case ConnectionType.Undefined:
                        connectionSettings = new ConnectionSettings(connectionType);
                        break;
                    case ConnectionType.BluetoothSocket:
                        if (_sensor.IsSupported(ConnectionType.BluetoothSocket))
                        {
                            // The cast throws if the device is not an IBluetoothDevice, and the
                            // catch below passes that exception on.
                            IBluetoothDevice bluetoothDevice = (IBluetoothDevice)device;
                            // The sensor creates the parameter object, which is then filled with a
                            // Bluetooth parameter built from the device's address.
                            IConnectionParameterBluetoothSocketSettings btParameter = (IConnectionParameterBluetoothSocketSettings)_sensor.CreateConnectionParameter(ConnectionParameterType.ClassicBluetoothSettings);
                            btParameter.BluetoothParameter = btParameter.CreateBluetoothParameter(bluetoothDevice.Address);
                            parameterList.Add(btParameter);
                            connectionSettings = new ConnectionSettings(connectionType, parameterList.AsEnumerable());
                        }
                        break;
                    case ConnectionType.TcpIpWifi:
                         if (_sensor.IsSupported(ConnectionType.TcpIpWifi))
                         {
                             IConnectionParameterWifiSettings ipParameter = (IConnectionParameterWifiSettings)_sensor.CreateConnectionParameter(ConnectionParameterType.WifiSettings);
                             IWifiDevice wifiDevice = (IWifiDevice)device;
                             // Host comes from the device's reported IP address as text, and the
                             // port is fixed at 5555.
                             ipParameter.Host = wifiDevice.ConnectionStatus.IPAddress.ToString();
                             ipParameter.Port = 5555;
                             parameterList.Add(ipParameter);
                             connectionSettings = new ConnectionSettings(connectionType, parameterList.AsEnumerable());
                         }   
                        break;
                    default:
                        connectionSettings = new ConnectionSettings(connectionType);
                        break;
                }
            }
            catch (Exception ex)
            {
                connectionSettings = null;
                throw ex;
            }

            return connectionSettings;
            
            
        }

        private void DiscoveryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsubscribing stops later state changes from calling this form's handler after it
            // closes. It is subscribed only for a non-null sensor, matching this check.
            if(_sensor != null)
            {
                _sensor.ConnectionStateChanged -= _sensor_ConnectionStateChanged;
            }
        }

        /// <summary>
        /// Besides layout, this wires the Click, Load and FormClosing handlers, so renaming a
        /// handler needs the matching change here.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.toolStripStatusLabel = new Label();
            this.btnConnect = new Button();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(809, 293);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Brimeto Devices";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.toolStripStatusLabel.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel.Location = new Point(12, 308);
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new Size(597, 38);
            this.toolStripStatusLabel.TabIndex = 2;
            this.toolStripStatusLabel.Text = "Status";
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnConnect.Location = new Point(615, 334);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new Size(206, 42);
            this.btnConnect.TabIndex = 3;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new EventHandler(this.btnConnect_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.label2.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(12, 346);
            this.label2.Name = "label2";
            this.label2.Size = new Size(597, 39);
            this.label2.TabIndex = 4;
            this.label2.Text = "No device is connected";
            // 
            // DiscoveryForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(833, 394);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.toolStripStatusLabel);
            this.Controls.Add(this.groupBox1);
            this.Name = "DiscoveryForm";
            this.Text = "Discovery";
            this.FormClosing += new FormClosingEventHandler(this.DiscoveryForm_FormClosing);
            this.Load += new EventHandler(this.Discovery_Load);
            this.ResumeLayout(false);
        }
    }
}
