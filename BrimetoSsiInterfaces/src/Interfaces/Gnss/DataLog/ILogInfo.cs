namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log info.
    /// </summary>
    public interface ILogInfo
    {
        /// <summary>
        /// Gets the type of the logging information.
        /// </summary>
        LoggingInfoType LoggingInfoType { get; }
    }
}
