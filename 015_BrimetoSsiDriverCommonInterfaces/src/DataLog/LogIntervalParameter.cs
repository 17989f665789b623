namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Log with a constant interval.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class LogIntervalParameter : ILogIntervalParameter
    {
        /// <summary>
        /// Gets the log parameter type.
        /// </summary>
        /// <value>
        /// <see cref="LogParameterType.LogInterval"/>.
        /// </value>
        public LogParameterType LogParameterType
        {
            // Constant tag that marks this parameter as the constant-interval setting the caller
            // sends.
            get { return LogParameterType.LogInterval; }
        }

        /// <summary>
        /// Gets or sets the logging interval.
        /// </summary>
        public virtual double Interval { get; set; }
    }
}
