namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using System;

    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about the date and time a log session started.
    /// </summary>
    public class LogStartTime : ILogStartTime
    {
        public LogStartTime(DateTime startTime)
        {
            // Stored unchanged, so its DateTimeKind is whatever the caller supplied.
            StartTime = startTime;
        }

        /// <summary>
        /// Gets the start time of the log session.
        /// </summary>
        public DateTime StartTime { get; private set; }

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>
        /// <see cref="LoggingInfoType.LogStartTime"/>.
        /// </value>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the reported start time of the log session.
            get { return LoggingInfoType.LogStartTime; }
        }
    }
}
