using System;

namespace Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    /// Describes the receiver file info.
    /// </summary>
    public interface IReceiverFileInfo
    {
        /// <summary>
        /// Gets or sets the file name.
        /// </summary>
        string FileName { get; set; }

        /// <summary>
        /// Gets or sets the created.
        /// </summary>
        DateTime Created { get; set; }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        uint Size { get; set; }
    }
}
