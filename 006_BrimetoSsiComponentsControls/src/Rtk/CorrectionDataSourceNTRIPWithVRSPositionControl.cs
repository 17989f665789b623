using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the NTRIP correction data source with a VRS position.
    /// </summary>
    internal class CorrectionDataSourceNTRIPWithVRSPositionControl : CorrectionDataSourceControl
    {
        public CorrectionDataSourceNTRIPWithVRSPositionControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
