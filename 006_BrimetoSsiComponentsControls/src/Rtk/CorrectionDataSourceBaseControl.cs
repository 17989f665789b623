using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the radio and Bluetooth base correction data sources.
    /// </summary>
    internal class CorrectionDataSourceBaseControl : CorrectionDataSourceControl
    {
        public CorrectionDataSourceBaseControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
