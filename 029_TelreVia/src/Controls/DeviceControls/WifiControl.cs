/*
 * Shows one Wi-Fi device as a row: a check box for selecting it, the network name and IP address,
 * a connection-state label and a signal bar. On load it subscribes to the device's status-change
 * event and draws the current status; each later change is marshalled to the UI thread and
 * redrawn. Connect starts a connection only when the device reports Disconnected, prompting the
 * user for a key if one is needed.
 */
using System;
using System.Drawing;
using Brimeto.Zenlelix.IO;
using System.Windows.Forms;

namespace TelreVia.Controls.DeviceControls
{
    public partial class WifiControl : DeviceControlBase
    {
        /// <summary>
        /// Typed reference to the same object the base class holds as Device, used for status reads
        /// and the event subscription.
        /// </summary>
        private readonly IWifiDevice _wifiDevice;

        public WifiControl(IWifiDevice wifiDevice)
        {
            InitializeComponent();

            Device = _wifiDevice = wifiDevice;
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///     true if managed resources should be disposed; false if just unmanaged resources should be
        ///     disposed.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unhooks the status handler so the device no longer calls into a disposed
                // control.
                _wifiDevice.ConnectionStatusChanged -= WifiDeviceOnConnectionStatusChanged;

                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        public override bool Checked
        {
            get => chk_Name.Checked;
            // Setting this raises CheckedChanged, so setting it to true also reports the device as
            // selected.
            set => chk_Name.Checked = value;
        }

        private void WifiDeviceOnConnectionStatusChanged(object sender, WifiConnectionStatusEventArgs e)
        {
            // The device may raise its event on another thread; Invoke re-enters this method on
            // the UI thread and blocks the raiser until it returns.
            if (InvokeRequired)
            {
                Invoke(new Action<object, WifiConnectionStatusEventArgs>(WifiDeviceOnConnectionStatusChanged), sender, e);

                return;
            }

            UpdateStatus(e.ConnectionStatus);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // After subscribing, draws the current state at once so the row is filled before the
            // first change arrives.
            _wifiDevice.ConnectionStatusChanged += WifiDeviceOnConnectionStatusChanged;
            UpdateStatus(_wifiDevice.ConnectionStatus);
            UpdateSignalStrength(_wifiDevice.ConnectionStatus.RSSI);
        }

        private void UpdateSignalStrength(int? strength)
        {
            // A null RSSI shows as an empty bar; the value must fall within the bar's default
            // 0–100 range.
            progressBar1.Value = strength ?? 0;
        }

        private void UpdateStatus(IWifiConnectionStatus status)
        {
            var text = string.Format("{0}", _wifiDevice.SSID);
            var connectionState = status.ConnectionState;
            text += string.Format(" (IP:{0})", _wifiDevice.ConnectionStatus.IPAddress);
            textBoxAddress.Text = text;
            if (connectionState == ConnectionState.Connected)
            {
                label_Status.Text = @"Connected";
                label_Status.ForeColor = Color.Green;
            }
            else if (connectionState == ConnectionState.Disconnected || connectionState == ConnectionState.Failed)
            {
                label_Status.Text = @"Disconnected";
                label_Status.ForeColor = Color.Red;
            }
            else
            {
                // Any other state shows its enum name and keeps the previous colour.
                label_Status.Text = connectionState.ToString();
            }

            progressBar1.Value = status.RSSI.GetValueOrDefault();
        }

        private void ButtonActionOnClick(object sender, EventArgs e)
        {
            Connect();
        }

        public override void Connect()
        {
            try
            {
                // Connected or Failed devices are left alone; only Disconnected starts a
                // connection.
                if (_wifiDevice.ConnectionStatus.ConnectionState == ConnectionState.Disconnected)
                {
                    _wifiDevice.Connect(Application.DoEvents, () =>
                    {
                        var form = new InputForm("Key requested");
                        if (form.ShowDialog() != DialogResult.OK)
                        {
                            // A cancelled prompt yields an empty key.
                            return string.Empty;
                        }

                        return form.Value;
                    }
                    );
                }
            }
            catch (Exception ex)
            {
                // The full exception is shown, then rethrown so callers still see the failure.
                MessageBox.Show(ex.ToString(), "Operation failed.");

                throw;
            }
            finally
            {
                _wifiDevice.KeyRequested -= WifiDeviceOnKeyRequested;
            }
        }

        private void WifiDeviceOnKeyRequested(object sender, Brimeto.Zenlelix.IO.KeyEventArgs e)
        {
            var form = new InputForm("Key requested");
            if (form.ShowDialog() == DialogResult.OK)
            {
                // On cancel, e.Key keeps its existing value.
                e.Key = form.Value;
            }
        }

        private void chk_Name_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking selects the device; unchecking does nothing.
            if (chk_Name.Checked)
            {
                OnDeviceSelected();
            }
        }
    }
}
