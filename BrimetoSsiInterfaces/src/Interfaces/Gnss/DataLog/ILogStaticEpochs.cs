namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log static epochs.
    /// </summary>
    public interface ILogStaticEpochs : ILogInfo
    {
        /// <summary>
        /// Gets the epochs.
        /// </summary>
        uint Epochs { get; }
    }
}
