namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

    /// <summary>
    /// Information about the name of a log file.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class LogFileInfo : ILogFileInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogFileInfo"/> class.
        /// </summary>
        public LogFileInfo(IReceiverFileInfo receiverFileInfo)
        {
            // Kept as the same reference, so a null argument yields a null ReceiverFileInfo.
            ReceiverFileInfo = receiverFileInfo;
        }

        /// <summary>
        /// Gets the receiver file info.
        /// </summary>
        /// <Remarks>
        /// This is the info about the only file that is logged during a survey.
        /// </Remarks>
        public IReceiverFileInfo ReceiverFileInfo { get; private set; }

        /// <summary>
        /// Gets the logging information type.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as describing the log file.
            get { return LoggingInfoType.LogFileInfo; }
        }
    }
}
