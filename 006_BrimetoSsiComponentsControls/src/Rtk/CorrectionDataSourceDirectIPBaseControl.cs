using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the direct IP base correction data source.
    /// </summary>
    internal class CorrectionDataSourceDirectIPBaseControl : CorrectionDataSourceControl
    {
        public CorrectionDataSourceDirectIPBaseControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
