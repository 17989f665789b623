namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Log a specific point code.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class LogPointCodeParameter : ILogPointCodeParameter
    {
        /// <summary>
        /// Gets the log parameter type.
        /// </summary>
        /// <value>
        /// <see cref="LogParameterType.LogPointCode"/>.
        /// </value>
        public LogParameterType LogParameterType
        {
            // Constant tag that marks this parameter as the point code; the code string itself may
            // be null or empty.
            get { return LogParameterType.LogPointCode; }
        }

        /// <summary>
        /// Gets or sets the point code.
        /// </summary>
        /// <Remarks>
        /// This is the only point being logged.
        /// </Remarks>
        public virtual string Code { get; set; }
    }
}
