namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log time.
    /// </summary>
    public interface ILogTime : ILogInfo
    {
        /// <summary>
        /// Gets the time.
        /// </summary>
        uint Time { get; }
    }
}
