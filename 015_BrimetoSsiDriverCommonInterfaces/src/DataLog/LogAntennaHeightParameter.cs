using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Implements the ILogParameter interface.
    /// </summary>
    public class LogAntennaHeightParameter : ILogAntennaHeightParameter
    {
        #region Private members
        /// <summary>
        /// The used antenna height configuration.
        /// </summary>
        private AntennaHeightConfiguration _heightConfiguration;
        #endregion

        #region ILogParameter Members
        /// <summary>
        /// The parameter type LogAntennaHeight.
        /// </summary>
        public LogParameterType LogParameterType
        {
            // Constant that tells consumers which parameter kind this object carries.
            get { return LogParameterType.LogAntennaHeight; }
        }
        /// <summary>
        /// Get or set the antenna height configuration.
        /// </summary>
        public virtual AntennaHeightConfiguration HeightConfiguration
        {
            get { return _heightConfiguration; }
            // Freely settable, unlike LogAntennaHeight, because this is an editable setting rather
            // than a read-back record.
            set { _heightConfiguration = value; }
        }
        #endregion
    }
}
