/*
 * Holds PPP service correction settings, which have no editable fields. The constructor creates a
 * default source from the survey, so the getter has a value before load. OnLoad then swaps in the
 * survey's current source if it is PPP settings.
 */
using System;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Provides controls for a PPP service correction data source.
    /// </summary>
    internal partial class CorrectionDataSourcePPPServiceControl : CorrectionDataSourceControl
    {
        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                return CorrectionDataSourcePPPService;
            }
            set
            {
                // Values of other source types are ignored, leaving both the base and this
                // control's settings unchanged.
                if (value is ICorrectionDataSourcePPPServiceSettings)
                {
                    base.CorrectionDataSource = value;
                    CorrectionDataSourcePPPService = (ICorrectionDataSourcePPPServiceSettings) value;
                }
            }
        }

        public CorrectionDataSourcePPPServiceControl(ISsiRtkSurvey rtk) : base(rtk)
        {
            CorrectionDataSourcePPPService = (ICorrectionDataSourcePPPServiceSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.PPPService);

            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (Rtk.SurveySettings == null)
                return;

            var srtkPPPService = Rtk.SurveySettings.CorrectionDataSource as ICorrectionDataSourcePPPServiceSettings;
            if (srtkPPPService == null)
                return;

            // Only this property changes here; the base's CorrectionDataSource is not reassigned.
            CorrectionDataSourcePPPService = srtkPPPService;
        }

        public ICorrectionDataSourcePPPServiceSettings CorrectionDataSourcePPPService { get; private set; }
    }
}
