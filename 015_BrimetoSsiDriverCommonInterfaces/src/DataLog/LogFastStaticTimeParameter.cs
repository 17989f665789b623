namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about the time used for Fast Static survey.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class LogFastStaticTimeParameter : ILogFastStaticTimeParameter
    {
        /// <summary>
        /// Gets the log parameter type.
        /// </summary>
        /// <value>
        /// <see cref="LogParameterType.LogFastStaticTime"/>.
        /// </value>
        public LogParameterType LogParameterType
        {
            // Constant tag identifying this object as fast-static timing among the parameters a
            // caller sends.
            get { return LogParameterType.LogFastStaticTime; }
        }

        /// <summary>
        /// Gets or sets the time to measure 4 SVs.
        /// </summary>
        public virtual uint Time4SV { get; set; }

        /// <summary>
        /// Gets or sets the time to measure 5 SVs.
        /// </summary>
        /// <remarks>The Time6SV has to be &gt; Time5SV has to be &gt; Time4SV.</remarks>
        public virtual uint Time5SV { get; set; }

        /// <summary>
        /// Gets or sets the time to measure 6 SVs.
        /// </summary>
        /// <remarks>This has to be &gt; Time5SV.</remarks>
        public virtual uint Time6SV { get; set; }
    }
}
