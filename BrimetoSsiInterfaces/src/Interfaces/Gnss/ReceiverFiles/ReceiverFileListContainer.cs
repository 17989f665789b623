using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    ///     List of the files on the receiver.
    /// </summary>
    public class ReceiverFileListContainer
    {
        /// <summary>
        ///     Creates a new instance of the ReceiverFileListContainer.
        /// </summary>
        /// <param name="files">The files.</param>
        /// <param name="availableMemory">The available memory [byte].</param>
        public ReceiverFileListContainer(IEnumerable<IReceiverFileInfo> files, ulong availableMemory)
        {
            Files = files;
            AvailableMemory = availableMemory;
        }

        /// <summary>
        ///     Gets the files.
        /// </summary>
        public IEnumerable<IReceiverFileInfo> Files { get; private set; }

        /// <summary>
        ///     Gets the available memory [byte].
        /// </summary>
        public ulong AvailableMemory { get; private set; }
    }
}
