namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log session state.
    /// </summary>
    public interface ILogSessionState : ILogInfo
    {
        /// <summary>
        /// Gets the session state.
        /// </summary>
        SessionState SessionState { get; }
    }
}
