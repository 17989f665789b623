using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the internal GSM correction data source.
    /// </summary>
    internal class CorrectionDataSourceGSMInternalControl : CorrectionDataSourceControl
    {
        public CorrectionDataSourceGSMInternalControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
