using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the NTRIP correction data source.
    /// </summary>
    internal class CorrectionDataSourceNTRIPControl : CorrectionDataSourceControl
    {
        public CorrectionDataSourceNTRIPControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
