using System;

namespace Brimeto.Ssi.Interfaces.Files
{
    /// <summary>
    /// Provides the progress of a file operation.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event arguments.
        /// </summary>
        /// <param name="progress">The progress of the operation [%].</param>
        /// <param name="fileInfo">The file the operation works on.</param>
        public ProgressEventArgs(int progress, IFileInfo fileInfo)
        {
            Progress = progress;
            FileInfo = fileInfo;
        }

        /// <summary>
        /// Gets the progress of the operation [%].
        /// </summary>
        public int Progress { get; private set; }

        /// <summary>
        /// Gets the file the operation works on.
        /// </summary>
        public IFileInfo FileInfo { get; private set; }
    }
}
