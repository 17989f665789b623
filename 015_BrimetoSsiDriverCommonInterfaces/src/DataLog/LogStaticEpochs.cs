namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information of static epochs logged.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class LogStaticEpochs : ILogStaticEpochs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogStaticEpochs"/> class.
        /// </summary>
        /// <param name="epochs">Number of static epochs.</param>
        public LogStaticEpochs(uint epochs)
        {
            // Unsigned, so a negative epoch count cannot be represented.
            Epochs = epochs;
        }

        /// <summary>
        /// Gets number of static epochs.
        /// </summary>
        public uint Epochs { get; private set; }

        /// <summary>
        /// Gets the log information type.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the count of static epochs logged.
            get { return LoggingInfoType.StaticEpochs; }
        }
    }
}
