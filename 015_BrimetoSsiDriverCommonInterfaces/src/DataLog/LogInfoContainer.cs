namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using System.Collections.Generic;

    using System.Linq;

    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Container for log information.
    /// </summary>
    public class LogInfoContainer : ILogInfoContainer
    {
        /// <summary>
        /// Holds the caller's sequence itself, so each query enumerates it again and sees any later
        /// changes to it.
        /// </summary>
        private readonly IEnumerable<ILogInfo> logInfos;

        /// <summary>
        /// Initializes a new instance of the <see cref="LogInfoContainer"/> class.
        /// </summary>
        /// <param name="logInfos">The log infos to add to the container.</param>
        public LogInfoContainer(IEnumerable<ILogInfo> logInfos)
        {
            // A null sequence is not rejected here, but it makes every later query throw.
            this.logInfos = logInfos;
        }

        /// <summary>
        /// Query if the log information exists in the container.
        /// </summary>
        /// <param name="loggingInfoType">Type of the logging information.</param>
        /// <returns>True if contained, otherwise false.</returns>
        public bool HasLogInfo<TLogInfo>(LoggingInfoType<TLogInfo> loggingInfoType) where TLogInfo : ILogInfo
        {
            // The match is by the runtime type TLogInfo; the loggingInfoType argument only fixes
            // that type parameter. An empty container gives false.
            return logInfos.OfType<TLogInfo>().Any();
        }

        /// <summary>
        /// Gets the requested log info if it is available.
        /// </summary>
        /// <param name="loggingInfoType">Type of the logging information.</param>
        /// <returns>The requested log information.</returns>
        /// <remarks>
        /// Check with <see cref="HasLogInfo{TLogInfo}"/> before getting the log info.
        /// </remarks>
        public TLogInfo GetLogInfo<TLogInfo>(LoggingInfoType<TLogInfo> loggingInfoType)
            where TLogInfo : ILogInfo
        {
            // Returns the first entry of type TLogInfo, so when duplicates exist the later ones
            // are never reached.
            foreach (var loggingInfo in logInfos.OfType<TLogInfo>())
            {
                return loggingInfo;
            }

            // With no match this returns default, which is null for reference types, so check
            // HasLogInfo first.
            return default(TLogInfo);
        }
    }
}
