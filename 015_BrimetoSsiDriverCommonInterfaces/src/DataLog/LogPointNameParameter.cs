namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Log a specific point.
    /// </summary>
    public class LogPointNameParameter : ILogPointNameParameter
    {
        /// <summary>
        /// Gets the log parameter type.
        /// </summary>
        /// <value>
        /// <see cref="LogParameterType.LogPointName"/>.
        /// </value>
        public LogParameterType LogParameterType
        {
            // Constant tag that marks this parameter as the point name a caller sends for the
            // logged point.
            get { return LogParameterType.LogPointName; }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <Remarks>
        /// This is the only point being logged.
        /// </Remarks>
        public virtual string Name { get; set; }
    }
}
