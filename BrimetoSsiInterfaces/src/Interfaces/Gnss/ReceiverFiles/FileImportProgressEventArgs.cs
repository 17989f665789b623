using System;

namespace Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    ///     Provides the progress for the FileImportProgress event.
    /// </summary>
    public class FileImportProgressEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the FileImportProgressEventArgs.
        /// </summary>
        /// <param name="progress">The progress [%].</param>
        public FileImportProgressEventArgs(int progress)
        {
            Progress = progress;
        }

        /// <summary>
        ///     Gets the progress [%].
        /// </summary>
        public int Progress { get; private set; }
    }
}
