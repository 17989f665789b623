using System;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Provides controls for RTX corrections received via IP.
    /// </summary>
    internal partial class CorrectionDataSourceRtxViaIpControl : CorrectionDataSourceControl
    {
        #region Properties

        /// <summary>
        /// Gets and sets the correction data source.
        /// </summary>
        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                // The selected stream is written back on every read. The list is filled only once
                // settings are assigned; without a selection the stored stream is kept.
                if (comboBoxDataStream.SelectedItem is RTXDataStream)
                    CorrectionDataSourceRtxViaIp.Stream = (RTXDataStream)comboBoxDataStream.SelectedItem;

                return CorrectionDataSourceRtxViaIp;
            }
            set
            {
                if (value is ICorrectionDataSourceRtxViaIpSettings)
                {
                    base.CorrectionDataSource = value;
                    CorrectionDataSourceRtxViaIp = (ICorrectionDataSourceRtxViaIpSettings)value;

                    // The list is rebuilt from the streams this source supports. The stored stream
                    // is selected only after the items are added, because an item missing from a
                    // DropDownList cannot be selected.
                    comboBoxDataStream.Items.Clear();
                    foreach (RTXDataStream t in CorrectionDataSourceRtxViaIp.ListSupportedRTXDataStreams())
                    {
                        comboBoxDataStream.Items.Add(t);
                    }
                    comboBoxDataStream.SelectedItem = CorrectionDataSourceRtxViaIp.Stream;

                    // Status text updates only for sources assigned through this setter. OnLoad
                    // assigns through this setter too, so any earlier subscription is removed first.
                    CorrectionDataSourceRtxViaIp.ConnectionStatusChanged -= CorrectionDataSourceRtxViaIp_ConnectionStatusChanged;
                    CorrectionDataSourceRtxViaIp.ConnectionStatusChanged += CorrectionDataSourceRtxViaIp_ConnectionStatusChanged;
                }
            }
        }

        /// <summary>
        /// Gets the RTX via IP correction data source settings.
        /// </summary>
        public ICorrectionDataSourceRtxViaIpSettings CorrectionDataSourceRtxViaIp { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CorrectionDataSourceRtxViaIpControl"/> class.
        /// </summary>
        /// <param name="rtk">The survey type RTK instance.</param>
        public CorrectionDataSourceRtxViaIpControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
        }

        #endregion

        #region Functions

        /// <summary>
        /// This can be raised off the UI thread. Invoke re-enters on the UI thread, with sender and
        /// args packed as the object array. Every status listed maps to a text, and any other value
        /// throws.
        /// </summary>
        void CorrectionDataSourceRtxViaIp_ConnectionStatusChanged(object sender, NtripConnectionStatusChangedEventArgs ntripConnectionStatusChangedEventArgs)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<object, NtripConnectionStatusChangedEventArgs>(CorrectionDataSourceRtxViaIp_ConnectionStatusChanged), new[] { sender, ntripConnectionStatusChangedEventArgs });
                return;
            }

            switch(ntripConnectionStatusChangedEventArgs.Status)
            {
                case GPRSNtripStartStatus.NtripPrepare:
                    textBoxConnStatus.Text = "Preparing.";
                    break;
                case GPRSNtripStartStatus.PPPCheckPPP:
                    textBoxConnStatus.Text = "Checking PPP.";
                    break;
                case GPRSNtripStartStatus.PPPInitPPP:
                    textBoxConnStatus.Text = "Initializing PPP.";
                    break;
                case GPRSNtripStartStatus.PPPCheckPin:
                    textBoxConnStatus.Text = "Checking PIN.";
                    break;
                case GPRSNtripStartStatus.PPPStartPPP:
                    textBoxConnStatus.Text = "Starting PPP.";
                    break;
                case GPRSNtripStartStatus.PPPRunning:
                    textBoxConnStatus.Text = "PPP Running";
                    break;
                case GPRSNtripStartStatus.NtripInit:
                    textBoxConnStatus.Text = "Initializing NTRIP";
                    break;
                case GPRSNtripStartStatus.NtripStartNTRIP:
                    textBoxConnStatus.Text = "Starting NTRIP";
                    break;
                case GPRSNtripStartStatus.CorrectiondataNtrip:
                    textBoxConnStatus.Text = "Waiting for correction data";
                    break;
                case GPRSNtripStartStatus.NTRIPRunning:
                    textBoxConnStatus.Text = "NTRIP Running";
                    break;
                case GPRSNtripStartStatus.NtripCountOfMountPointList:
                    textBoxConnStatus.Text = "Getting source table count";
                    break;
                case GPRSNtripStartStatus.NtripList:
                    textBoxConnStatus.Text = "Getting source table";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Initializes the correction data source control.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (Rtk.SurveySettings == null)
                return;

            var rtk = Rtk.SurveySettings.CorrectionDataSource as ICorrectionDataSourceRtxViaIpSettings;
            if (rtk == null)
                return;

            // The setter fills the combo box, selects the stored stream and subscribes to status.
            CorrectionDataSource = rtk;
        }
        #endregion
    }
}
