using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Implements the ILogAntenna interface.
    /// </summary>
    public class LogAntenna : ILogAntenna
    {
        /// <summary>
        /// The used antenna.
        /// </summary>
        private IAntenna _antenna;

        /// <summary>
        /// Creates a new LogAntenna instance.
        /// </summary>
        /// <param name="antenna">The used antenna.</param>
        public LogAntenna(IAntenna antenna)
        {
            // Only the constructor assigns the antenna; null is accepted and stored as is.
            this.Antenna = antenna;
        }

        /// <summary>
        /// Gets the antenna.
        /// </summary>
        public virtual IAntenna Antenna
        {
            get { return _antenna; }
            private set { _antenna = value; }
        }

        /// <summary>
        /// The log information type Antenna.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag identifying this logging information as antenna data.
            get { return LoggingInfoType.Antenna; }
        }
    }
}
