using System;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Provides controls for RTX corrections received via satellite.
    /// </summary>
    internal partial class CorrectionDataSourceRtxViaSatelliteControl : CorrectionDataSourceControl
    {
        #region Properties

        /// <summary>
        /// Gets and sets the correction data source.
        /// </summary>
        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                return CorrectionDataSourceRtxViaSatellite;
            }
            set
            {
                // Values of other types are ignored and the current settings stay in place.
                if (value is ICorrectionDataSourceRtxViaSatelliteSettings)
                {
                    base.CorrectionDataSource = value;
                    CorrectionDataSourceRtxViaSatellite = (ICorrectionDataSourceRtxViaSatelliteSettings)value;
                }
            }
        }

        /// <summary>
        /// Gets the RTX via satellite correction data source settings.
        /// </summary>
        public ICorrectionDataSourceRtxViaSatelliteSettings CorrectionDataSourceRtxViaSatellite { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CorrectionDataSourceRtxViaSatelliteControl"/> class.
        /// </summary>
        /// <param name="rtk">The survey type RTK instance.</param>
        public CorrectionDataSourceRtxViaSatelliteControl(ISsiRtkSurvey rtk) : base(rtk)
        {
            // A fresh satellite source is created so the getter returns settings before OnLoad
            // runs, or if the survey holds another type.
            CorrectionDataSourceRtxViaSatellite = (ICorrectionDataSourceRtxViaSatelliteSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RTXViaSatellite);

            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Initializes the correction data source control.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Without survey settings, the source created in the constructor is kept.
            if (Rtk.SurveySettings == null)
                return;

            var rtk = Rtk.SurveySettings.CorrectionDataSource as ICorrectionDataSourceRtxViaSatelliteSettings;
            if (rtk == null)
                return;

            // The survey's saved satellite settings replace the created default.
            CorrectionDataSourceRtxViaSatellite = rtk;
        }
    }
}
