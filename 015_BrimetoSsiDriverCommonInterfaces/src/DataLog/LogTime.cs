namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about logging time.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class LogTime : ILogTime
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogTime"/> class.
        /// </summary>
        public LogTime(uint time)
        {
            // Unsigned, unlike LogTimeToGo, which uses a signed int.
            Time = time;
        }

        /// <summary>
        /// Gets the logging time.
        /// </summary>
        public uint Time { get; private set; }

        /// <summary>
        /// Gets the log information type.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the elapsed logging time.
            get { return LoggingInfoType.LoggingTime; }
        }
    }
}
