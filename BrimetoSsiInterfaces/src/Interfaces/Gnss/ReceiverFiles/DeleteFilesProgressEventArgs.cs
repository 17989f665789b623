using System;

namespace Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    ///     Provides the progress for the DeleteFilesProgress event.
    /// </summary>
    public class DeleteFilesProgressEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the DeleteFilesProgressEventArgs.
        /// </summary>
        /// <param name="progress">The progress [%].</param>
        public DeleteFilesProgressEventArgs(int progress)
        {
            Progress = progress;
        }

        /// <summary>
        ///     Gets the progress [%].
        /// </summary>
        public int Progress { get; private set; }
    }
}
