namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    // ReSharper disable once InconsistentNaming
    public class LogElevationMask : ILogElevationMask
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogElevationMask"/> class.
        /// </summary>
        public LogElevationMask(double elevationMask)
        {
            // Stored as given, with no range check; the property doc gives the unit as degrees.
            ElevationMask = elevationMask;
        }

        /// <summary>
        /// Gets the Elevation Mask in degrees.
        /// </summary>
        /// <Remarks>
        /// This is the elevation mask setting used when logging in the receiver.
        /// </Remarks>
        public double ElevationMask { get; private set; }

        /// <summary>
        /// Gets the logging information type.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Fixed tag that tells a reader which kind of log info this object carries,
            // independent of its runtime class.
            get { return LoggingInfoType.ElevationMask; }
        }
    }
}
