namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log info container.
    /// </summary>
    public interface ILogInfoContainer
    {
        /// <summary>
        /// Checks whether the container has the log info.
        /// </summary>
        /// <typeparam name="TLogInfo">The requested type.</typeparam>
        /// <param name="loggingInfoType">The logging info type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool HasLogInfo<TLogInfo>(LoggingInfoType<TLogInfo> loggingInfoType) where TLogInfo : ILogInfo;

        /// <summary>
        /// Gets the log info.
        /// </summary>
        /// <typeparam name="TLogInfo">The requested type.</typeparam>
        /// <param name="loggingInfoType">The logging info type.</param>
        /// <returns>The log info.</returns>
        TLogInfo GetLogInfo<TLogInfo>(LoggingInfoType<TLogInfo> loggingInfoType) where TLogInfo : ILogInfo;
    }
}
