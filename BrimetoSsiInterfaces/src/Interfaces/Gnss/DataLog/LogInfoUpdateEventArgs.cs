using System;

namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    ///     Provides the logging information for the LogInfoUpdate event.
    /// </summary>
    public class LogInfoUpdateEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the LogInfoUpdateEventArgs.
        /// </summary>
        /// <param name="logInfoContainer">The container holding the logging information.</param>
        public LogInfoUpdateEventArgs(ILogInfoContainer logInfoContainer)
        {
            LogInfoContainer = logInfoContainer;
        }

        /// <summary>
        ///     Gets the container holding the logging information.
        /// </summary>
        public ILogInfoContainer LogInfoContainer { get; private set; }
    }
}
