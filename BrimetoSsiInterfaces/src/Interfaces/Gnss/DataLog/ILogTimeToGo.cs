namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log time to go.
    /// </summary>
    public interface ILogTimeToGo : ILogInfo
    {
        /// <summary>
        /// Gets the time.
        /// </summary>
        int Time { get; }
    }
}
