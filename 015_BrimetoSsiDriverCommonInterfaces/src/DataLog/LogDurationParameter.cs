using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Implements the ILogParameter interface.
    /// </summary>
    public class LogDurationParameter : ILogDurationParameter
    {
        #region Private members
        /// <summary>
        /// Duration of the log in hour.
        /// </summary>
        private uint _duration;
        #endregion

        #region ILogParameter Members
        /// <summary>
        /// The parameter type LogDuration.
        /// </summary>
        public LogParameterType LogParameterType
        {
            // Constant that identifies this parameter as the log duration.
            get { return LogParameterType.LogDuration; }
        }
        /// <summary>
        /// Get or set the duration of the log in hours.
        /// </summary>
        public virtual uint Duration
        {
            get { return _duration; }
            // The value is in hours and unsigned, so it cannot be negative; zero is accepted
            // unchanged.
            set { _duration = value; }
        }
        #endregion
    }
}
