namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the available memory.
    /// </summary>
    public interface IAvailableMemory : ILogInfo
    {
        /// <summary>
        /// Gets the bytes.
        /// </summary>
        ulong Bytes { get; }
    }
}
