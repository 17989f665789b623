using System;
using Brimeto.Ssi.Interfaces.Files;

namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Event argument class of <see cref="ISsiScanner.ScanFile"/> event.
    /// </summary>
    public class ScanFileEventArgs : EventArgs
    {
        /// <summary>
        /// access the ScanFileInfo.
        /// </summary>
        private IFileInfo scanFileInfo;

        /// <summary>
        /// Scan file event instance constructor.
        /// </summary>
        public ScanFileEventArgs()
        {
        }

        /// <summary>
        /// Scan file event instance constructor.
        /// </summary>
        /// <param name="scanFileInfo">the file information which is created.</param>
        public ScanFileEventArgs(IFileInfo scanFileInfo)
        {
            // Only the constructor can set this; the parameterless constructor leaves ScanFileInfo
            // null, so handlers must check it before use.
            ScanFileInfo = scanFileInfo;
        }

        /// <summary>
        /// Gets the file information which is created.
        /// </summary>
        public IFileInfo ScanFileInfo
        {
            get 
            {
                return this.scanFileInfo; 
            }

            private set
            {
                // Private setter keeps the event data read-only after construction; a handler
                // cannot swap the file for other subscribers.
                this.scanFileInfo = value;
            }
        }
    }
}
