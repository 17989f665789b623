namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about remaining logging time.
    /// </summary>
    public class LogTimeToGo : ILogTimeToGo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogTimeToGo"/> class.
        /// </summary>
        public LogTimeToGo(int time)
        {
            // Signed, so a negative remaining time can be represented and is passed through
            // unchanged.
            Time = time;
        }

        /// <summary>
        /// Gets the remaining logging time.
        /// </summary>
        public int Time { get; private set; }

        /// <summary>
        /// Gets the log information type.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the remaining logging time.
            get { return LoggingInfoType.LogTimeToGo; }
        }
    }
}
