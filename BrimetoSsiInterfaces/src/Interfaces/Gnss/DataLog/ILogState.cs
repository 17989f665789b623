namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log state.
    /// </summary>
    public interface ILogState : ILogInfo
    {
        /// <summary>
        /// Gets the log activity state.
        /// </summary>
        LogActivityState LogActivityState { get; }
    }
}
