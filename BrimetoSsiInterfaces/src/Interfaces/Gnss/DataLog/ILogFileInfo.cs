using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log file info.
    /// </summary>
    public interface ILogFileInfo : ILogInfo
    {
        /// <summary>
        /// Gets the receiver file info.
        /// </summary>
        IReceiverFileInfo ReceiverFileInfo { get; }
    }
}
