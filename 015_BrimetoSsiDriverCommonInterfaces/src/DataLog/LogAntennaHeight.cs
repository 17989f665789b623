using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Implements the ILogAntennaHeight interface.
    /// </summary>
    public class LogAntennaHeight : ILogAntennaHeight
    {

        /// <summary>
        /// The used antenna height configuration.
        /// </summary>
        private AntennaHeightConfiguration _heightConfiguration;

        /// <summary>
        /// Creates a new LogAntennaHeight instance.
        /// </summary>
        /// <param name="heightConfiguration">Specifies the antenna height configuration.</param>
        public LogAntennaHeight(AntennaHeightConfiguration heightConfiguration)
        {
            // Assigned once; the private setter keeps the configuration fixed after construction.
            HeightConfiguration = heightConfiguration;
        }

        /// <summary>
        /// Gets the antenna height configuration.
        /// </summary>
        public virtual AntennaHeightConfiguration HeightConfiguration
        {
            get { return _heightConfiguration; }
            private set { _heightConfiguration = value; }
        }

        /// <summary>
        /// The log information type AntennaHeight.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag marking this record as antenna height information.
            get { return LoggingInfoType.AntennaHeight; }
        }
    }
}
