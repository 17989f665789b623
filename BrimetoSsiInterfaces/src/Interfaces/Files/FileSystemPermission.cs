using System;

namespace Brimeto.Ssi.Interfaces.Files
{
    /// <summary>
    /// Permissions of a file system.
    /// </summary>
    [Flags]
    public enum FileSystemPermission
    {
        /// <summary>
        /// No access.
        /// </summary>
        None = 0,

        /// <summary>
        /// The files can be read.
        /// </summary>
        Read = 1,

        /// <summary>
        /// The files can be written.
        /// </summary>
        Write = 2
    }
}
