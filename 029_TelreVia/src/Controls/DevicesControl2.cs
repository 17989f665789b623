using System;
using System.Windows.Forms;
using Brimeto.Zenlelix.IO;
using Brimeto.Zenlelix.IO.Win32;
using TelreVia.Controls.DeviceControls;

namespace TelreVia.Controls
{
    /// <summary>
    /// Lists the devices that discovery finds, a BluetoothControl, WifiControl or NetworkControl
    /// row each. One row is checked at a time; it is the selection the discovery form connects.
    /// </summary>
    internal class DevicesControl2 : UserControl
    {
        private readonly StatusUpdateDelegate _statusUpdate;
        private readonly DeviceManager _deviceManager = new DeviceManager();

        private FlowLayoutPanel flowLayoutPanelDevices;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="statusUpdate">Shows the control's status messages.</param>
        public DevicesControl2(StatusUpdateDelegate statusUpdate)
        {
            InitializeComponent();
            _statusUpdate = statusUpdate;
        }

        /// <summary>
        /// The checked row, or null when none is checked.
        /// </summary>
        public DeviceControlBase GetSelectedDeviceControl()
        {
            foreach (DeviceControlBase deviceControl in flowLayoutPanelDevices.Controls)
            {
                if (deviceControl.Checked)
                {
                    return deviceControl;
                }
            }
            return null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Started once the handle exists, so that devices found on the providers' threads can
            // be passed to the UI thread.
            _deviceManager.DeviceDiscovered += DeviceManagerOnDeviceDiscovered;
            _statusUpdate("Searching for devices...");
            _deviceManager.StartDiscovery();
        }

        /// <summary>
        /// Raised on the thread of the provider that found the device. Devices of other links than
        /// Bluetooth, Wi-Fi and network get no row.
        /// </summary>
        private void DeviceManagerOnDeviceDiscovered(object sender, DeviceDiscoveredEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, DeviceDiscoveredEventArgs>(DeviceManagerOnDeviceDiscovered), sender, e);
                return;
            }

            DeviceControlBase deviceControl = null;
            if (e.Device is IBluetoothDevice)
            {
                deviceControl = new BluetoothControl((IBluetoothDevice)e.Device);
            }
            else if (e.Device is IWifiDevice)
            {
                deviceControl = new WifiControl((IWifiDevice)e.Device);
            }
            else if (e.Device is INetworkDevice)
            {
                deviceControl = new NetworkControl((INetworkDevice)e.Device);
            }

            if (deviceControl == null)
            {
                return;
            }

            deviceControl.DeviceSelected += DeviceControlOnDeviceSelected;
            flowLayoutPanelDevices.Controls.Add(deviceControl);
            _statusUpdate("Found " + e.Device.Info.Name);
        }

        /// <summary>
        /// Unchecks every other row, so that the selection is the row just checked.
        /// </summary>
        private void DeviceControlOnDeviceSelected(object sender, EventArgs e)
        {
            foreach (DeviceControlBase deviceControl in flowLayoutPanelDevices.Controls)
            {
                if (deviceControl != sender)
                {
                    deviceControl.Checked = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _deviceManager.DeviceDiscovered -= DeviceManagerOnDeviceDiscovered;
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanelDevices = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowLayoutPanelDevices
            // 
            this.flowLayoutPanelDevices.AutoScroll = true;
            this.flowLayoutPanelDevices.Dock = DockStyle.Fill;
            this.flowLayoutPanelDevices.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanelDevices.Name = "flowLayoutPanelDevices";
            this.flowLayoutPanelDevices.WrapContents = false;
            // 
            // DevicesControl2
            // 
            this.Controls.Add(this.flowLayoutPanelDevices);
            this.Name = "DevicesControl2";
            this.ResumeLayout(false);
        }
    }
}
