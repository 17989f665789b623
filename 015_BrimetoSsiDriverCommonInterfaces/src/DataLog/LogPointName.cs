namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about the point name.
    /// </summary>
    public class LogPointName : ILogPointName
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogPointName"/> class.
        /// </summary>
        public LogPointName(string name)
        {
            // Stored unchanged; null and empty names are not rejected.
            Name = name;
        }

        /// <summary>
        /// Gets the Name.
        /// </summary>
        /// <Remarks>
        /// This is the name of the only point being logged.
        /// </Remarks>
        public virtual string Name { get; private set; }

        /// <summary>
        /// Gets the logging information type.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the reported point name.
            get { return LoggingInfoType.PointName; }
        }
    }
}
