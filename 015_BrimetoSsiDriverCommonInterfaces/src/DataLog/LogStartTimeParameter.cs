namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using System;

    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about the date and time a log session can start.
    /// </summary>
    public class LogStartTimeParameter : ILogStartTimeParameter
    {
        /// <summary>
        /// Gets the log parameter type.
        /// </summary>
        /// <value>
        /// <see cref="LogParameterType.LogStartTime"/>.
        /// </value>
        public LogParameterType LogParameterType
        {
            // Constant tag that marks this parameter as the earliest permitted start; until set,
            // StartTime is DateTime.MinValue.
            get { return LogParameterType.LogStartTime; }
        }

        /// <summary>
        /// Gets or sets the earliest time to start the log.
        /// </summary>
        public virtual DateTime StartTime { get; set; }
    }
}
