using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Provides the new status for the ConnectionStatusChanged event.
    /// </summary>
    public class NtripConnectionStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the NtripConnectionStatusChangedEventArgs.
        /// </summary>
        /// <param name="status">The new connection status.</param>
        public NtripConnectionStatusChangedEventArgs(GPRSNtripStartStatus status)
        {
            Status = status;
        }

        /// <summary>
        ///     Gets the new connection status.
        /// </summary>
        public GPRSNtripStartStatus Status { get; private set; }
    }
}
