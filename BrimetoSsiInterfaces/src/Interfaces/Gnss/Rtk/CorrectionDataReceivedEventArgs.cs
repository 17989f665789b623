using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Provides the number of received bytes for the DataReceived event.
    /// </summary>
    public class CorrectionDataReceivedEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the CorrectionDataReceivedEventArgs.
        /// </summary>
        /// <param name="receivedBytes">The number of received bytes.</param>
        public CorrectionDataReceivedEventArgs(uint receivedBytes)
        {
            ReceivedBytes = receivedBytes;
        }

        /// <summary>
        ///     Gets the number of received bytes.
        /// </summary>
        public uint ReceivedBytes { get; private set; }
    }
}
