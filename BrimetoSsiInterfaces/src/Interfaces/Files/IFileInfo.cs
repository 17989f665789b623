using System;

namespace Brimeto.Ssi.Interfaces.Files
{
    /// <summary>
    /// Information about a file on an instrument.
    /// </summary>
    public interface IFileInfo
    {
        /// <summary>
        /// Gets the path of the file.
        /// </summary>
        string FilePath { get; }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// Gets the creation time of the file.
        /// </summary>
        DateTime Created { get; }

        /// <summary>
        /// Gets the size of the file in bytes.
        /// </summary>
        uint Size { get; }
    }
}
