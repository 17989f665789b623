using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Provides the parameters for the DatumRTCMParametersUpdate event.
    /// </summary>
    public class DatumRtcmParametersEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the DatumRtcmParametersEventArgs.
        /// </summary>
        /// <param name="parameters">The RTCM datum parameters.</param>
        public DatumRtcmParametersEventArgs(IDatumRtcmParameters parameters)
        {
            Parameters = parameters;
        }

        /// <summary>
        ///     Gets the RTCM datum parameters.
        /// </summary>
        public IDatumRtcmParameters Parameters { get; private set; }
    }
}
