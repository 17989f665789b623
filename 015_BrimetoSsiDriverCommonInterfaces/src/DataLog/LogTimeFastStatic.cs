namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about logging time for fast static measurement.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class LogTimeFastStatic : ILogTimeFastStatic
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogTimeFastStatic" /> class.
        /// </summary>
        /// <param name="time4SV">The time to measure 4 SVs.</param>
        /// <param name="time5SV">The time to measure 5 SVs.</param>
        /// <param name="time6SV">The time to measure 6 SVs.</param>
        public LogTimeFastStatic(uint time4SV, uint time5SV, uint time6SV)
        {
            // The three times are stored exactly as passed in; their order relative to each other
            // is not checked here.
            Time4SV = time4SV;
            Time5SV = time5SV;
            Time6SV = time6SV;
        }

        /// <summary>
        /// Gets the time to measure 4 SVs.
        /// </summary>
        public uint Time4SV { get; private set; }

        /// <summary>
        /// Gets the time to measure 5 SVs.
        /// </summary>
        public uint Time5SV { get; private set; }

        /// <summary>
        /// Gets the time to measure 6 SVs.
        /// </summary>
        public uint Time6SV { get; private set; }

        /// <summary>
        /// Gets the log information type.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the fast-static logging times.
            get { return LoggingInfoType.LoggingTimeFastStatic; }
        }
    }
}
