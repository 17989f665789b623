using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the direct IP correction data source.
    /// </summary>
    internal class CorrectionDataSourceDirectIPControl : CorrectionDataSourceControl
    {
        public CorrectionDataSourceDirectIPControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
