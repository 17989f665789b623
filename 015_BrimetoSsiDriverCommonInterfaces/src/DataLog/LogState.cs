namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about the logging state.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class LogState : ILogState
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogState"/> class.
        /// </summary>
        public LogState(LogActivityState logActivityState)
        {
            // Stored as given; the value reports whether the receiver is logging.
            LogActivityState = logActivityState;
        }

        /// <summary>
        /// Gets a value indicating whether the receiver is logging or not.
        /// </summary>
        public LogActivityState LogActivityState { get; private set; }

        /// <summary>
        /// Gets the logging information type.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the logging activity state.
            get { return LoggingInfoType.LogState; }
        }
    }
}
