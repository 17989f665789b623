namespace Brimeto.Ssi.Interfaces.Files
{
    /// <summary>
    /// Information about the file system of an instrument.
    /// </summary>
    public class FileSystemInformation
    {
        /// <summary>
        /// Gets or sets the permissions of the file system.
        /// </summary>
        public FileSystemPermission Permission { get; set; }

        /// <summary>
        /// Gets or sets the free space of the file system in bytes.
        /// </summary>
        public ulong AvailableFreeSpace { get; set; }

        /// <summary>
        /// Gets or sets the total size of the file system in bytes.
        /// </summary>
        public ulong TotalSize { get; set; }
    }
}
