using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Provides the grid residuals for the DatumRTCMGridResidualsUpdate event.
    /// </summary>
    public class DatumRtcmGridResidualsEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the DatumRtcmGridResidualsEventArgs.
        /// </summary>
        /// <param name="gridResiduals">The RTCM grid residuals.</param>
        public DatumRtcmGridResidualsEventArgs(IDatumRtcmGridResiduals gridResiduals)
        {
            GridResiduals = gridResiduals;
        }

        /// <summary>
        ///     Gets the RTCM grid residuals.
        /// </summary>
        public IDatumRtcmGridResiduals GridResiduals { get; private set; }
    }
}
