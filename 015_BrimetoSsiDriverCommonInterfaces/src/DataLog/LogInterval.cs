namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    // ReSharper disable once InconsistentNaming
    public class LogInterval : ILogInterval
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogInterval"/> class.
        /// </summary>
        public LogInterval(double interval)
        {
            // Stored as given; a zero or negative interval is not rejected here.
            Interval = interval;
        }

        /// <summary>
        /// Gets the logging interval.
        /// </summary>
        public double Interval { get; private set; }

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>
        /// <see cref="LoggingInfoType.EpochInterval"/>.
        /// </value>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the epoch interval the receiver reports.
            get { return LoggingInfoType.EpochInterval; }
        }
    }
}
