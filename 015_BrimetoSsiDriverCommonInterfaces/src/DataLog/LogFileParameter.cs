namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

    /// <summary>
    /// Information about log file name and path.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class LogFileParameter : ILogFileParameter
    {
        /// <summary>
        /// Gets the log parameter type.
        /// </summary>
        /// <value>
        /// <see cref="LogParameterType.LogFile"/>.
        /// </value>
        public LogParameterType LogParameterType
        {
            // Constant tag that marks this parameter as the log file setting; path and name are
            // given separately.
            get { return LogParameterType.LogFile; }
        }

        /// <summary>
        /// Gets or sets the log file path.
        /// </summary>
        /// <value>The path used for the log file.</value>
        /// <remarks>Specify an empty string to use the root directory.</remarks>
        public virtual string FilePath { get; set; }

        /// <summary>
        /// Gets or sets the log file name.
        /// </summary>
        /// <value>The file name used for logging.</value>
        /// <remarks>Does not contain the directory path.</remarks>
        public virtual string FileName { get; set; }
    }
}
