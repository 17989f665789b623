/*
 * Edits Bluetooth rover settings: a Bluetooth address, a base station index and a device list
 * filled by an asynchronous search. Settings reach the fields from the survey in OnLoad or through
 * the CorrectionDataSource setter, and reading CorrectionDataSource writes the fields back into
 * the same object. Search and reconnect use Begin/End pairs on the settings, with the callbacks
 * moved to the UI thread and failures shown in a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    internal partial class CorrectionDataSourceBluetoothRoverControl : CorrectionDataSourceBluetoothRoverControlBase
    {
        public ICorrectionDataSourceBluetoothRoverSettings CorrectionDataSourceBluetoothRover { get; private set; }

        public CorrectionDataSourceBluetoothRoverControl(ISsiRtkSurvey rtk) : base(rtk)
        {
            InitializeComponent();

            groupBox1.Text = "Bluetooth settings";
        }

        protected override void OnLoad(EventArgs e)
        {
            // If any link is missing, or the source is of another type, the control keeps what it
            // held before.
            if (Rtk == null ||
                Rtk.SurveySettings == null ||
                Rtk.SurveySettings.CorrectionDataSource == null)
                return;

            var bluetoothRoverSettings = Rtk.SurveySettings.CorrectionDataSource as ICorrectionDataSourceBluetoothRoverSettings;
            if (bluetoothRoverSettings == null)
                return;

            CorrectionDataSourceBluetoothRover = bluetoothRoverSettings;
            
            textBoxAdress.Text = CorrectionDataSourceBluetoothRover.BluetoothAddress;
            // Setting Value throws if the stored index lies outside -1 to the default maximum of
            // 100.
            numericUpDownBaseIndex.Value = CorrectionDataSourceBluetoothRover.BaseStationIndex;
        }

        private void ButtonSearchOnClick(object sender, EventArgs e)
        {
            // The cast below reads CorrectionDataSource, whose getter first writes the address and
            // index into the settings.
            listViewDevices.Items.Clear();

            ((ICorrectionDataSourceBluetoothRoverSettings)CorrectionDataSource).BeginLoadBluetoothDevices(OnLoadBluetoothDevicesCompleted);
        }

        private void OnLoadBluetoothDevicesCompleted(IAsyncResult ar)
        {
            if (InvokeRequired)
            {
                // The callback can arrive on another thread; Invoke reruns this method on the UI
                // thread and waits for it.
                Invoke(new Action<IAsyncResult>(OnLoadBluetoothDevicesCompleted), ar);
                return;
            }
            try 
            {               
                listViewDevices.Text = string.Empty;
                var devices = CorrectionDataSourceBluetoothRover.EndLoadBluetoothDevices(ar).BluetoothDevices.ToList();

                listViewDevices.Items.Clear();

                foreach (var device in devices)
                {
                    // Tag keeps the device for the selection handler.
                    var item = new ListViewItem(new[] { device.Name, device.Address }) { Tag = device };
                    listViewDevices.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while searching Bluetooth devices.");
            }
        }

        private void ButtonReconnectOnClick(object sender, EventArgs e)
        {
            ((ICorrectionDataSourceBluetoothRoverSettings)CorrectionDataSource).BeginReconnectBluetoothDevice(OnReconnectBluetoothDeviceCompleted);
        }

        private void OnReconnectBluetoothDeviceCompleted(IAsyncResult ar)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<IAsyncResult>(OnReconnectBluetoothDeviceCompleted), ar);
                return;
            }
            try
            {
                CorrectionDataSourceBluetoothRover.EndReconnectBluetoothDevice(ar);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while reconnecting Bluetooth device.");
            }
        }

        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                // Each read refreshes the settings: the data format comes from the advanced base's
                // source, and the address and index come from the fields.
                CorrectionDataSourceBluetoothRover.DataFormat = ((ICorrectionDataSourceAdvanced)base.CorrectionDataSource).DataFormat;

                CorrectionDataSourceBluetoothRover.BluetoothAddress = textBoxAdress.Text;
                CorrectionDataSourceBluetoothRover.BaseStationIndex = (short)numericUpDownBaseIndex.Value;

                return CorrectionDataSourceBluetoothRover;
            }
            set
            {
                base.CorrectionDataSource = value;

                // A value of another type is not skipped: this cast throws after the base has
                // already stored it.
                CorrectionDataSourceBluetoothRover = (ICorrectionDataSourceBluetoothRoverSettings) value;

                textBoxAdress.Text = CorrectionDataSourceBluetoothRover.BluetoothAddress;
                numericUpDownBaseIndex.Value = CorrectionDataSourceBluetoothRover.BaseStationIndex;
            }

        }

        private void ListViewDevicesOnSelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedItem = listViewDevices.SelectedItems.OfType<ListViewItem>().FirstOrDefault();
            // This is null when the selection was cleared, which also raises this event; the
            // address then stays as typed.
            if (selectedItem != null)
            {
                textBoxAdress.Text = ((IBluetoothDevice)selectedItem.Tag).Address;
            }
        }
    }
}
