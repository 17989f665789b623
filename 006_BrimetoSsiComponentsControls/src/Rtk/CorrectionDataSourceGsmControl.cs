using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the GSM correction data source.
    /// </summary>
    internal class CorrectionDataSourceGsmControl : CorrectionDataSourceControl
    {
        public CorrectionDataSourceGsmControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
