namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about the session name.
    /// </summary>
    public class LogSessionName : ILogSessionName
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogSessionName"/> class.
        /// </summary>
        public LogSessionName(string name)
        {
            // Stored unchanged; null and empty names are allowed.
            Name = name;
        }

        /// <summary>
        /// Gets the Name.
        /// </summary>
        public virtual string Name { get; private set; }

        /// <summary>
        /// Gets the logging information type.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the session name.
            get { return LoggingInfoType.SessionName; }
        }
    }
}
