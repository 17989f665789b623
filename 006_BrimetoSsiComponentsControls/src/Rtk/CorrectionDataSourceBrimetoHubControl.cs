using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the hub correction data source.
    /// </summary>
    internal class CorrectionDataSourceBrimetoHubControl : CorrectionDataSourceControl
    {
        public CorrectionDataSourceBrimetoHubControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
