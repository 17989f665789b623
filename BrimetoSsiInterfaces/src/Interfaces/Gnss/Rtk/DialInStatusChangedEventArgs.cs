using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Provides the new status for the DialInStatusChanged event.
    /// </summary>
    public class DialInStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the DialInStatusChangedEventArgs.
        /// </summary>
        /// <param name="status">The new dial-in status.</param>
        public DialInStatusChangedEventArgs(GSMModemDialStatus status)
        {
            Status = status;
        }

        /// <summary>
        ///     Gets the new dial-in status.
        /// </summary>
        public GSMModemDialStatus Status { get; private set; }
    }
}
