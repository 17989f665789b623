namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about the session state.
    /// </summary>
    public class LogSessionState : ILogSessionState
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogSessionState"/> class.
        /// </summary>
        public LogSessionState(SessionState sessionState)
        {
            // Stored as given; no transition between states is checked here.
            SessionState = sessionState;
        }

        /// <summary>
        /// Gets the session state.
        /// </summary>
        public SessionState SessionState { get; private set; }

        /// <summary>
        /// Gets the logging information type.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the session state.
            get { return LoggingInfoType.SessionState; }
        }
    }
}
