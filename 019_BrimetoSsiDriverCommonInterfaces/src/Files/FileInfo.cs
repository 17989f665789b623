namespace Brimeto.Ssi.DriverCommon.Interfaces.Files
{
    using System;
    using Brimeto.Ssi.Interfaces.Files;

    /// <summary>
    /// Implementation of IFileInfo, used to get a file list.
    /// </summary>
    public class FileInfo : IFileInfo
    {
        /// <summary>
        /// These fields are plain storage with no validation; null paths or names are kept as
        /// given.
        /// </summary>
        private string filePath;
        private string fileName;
        private DateTime created;
        /// <summary>
        /// Size is held as uint, so files of 4 GiB or more cannot be represented and negative sizes
        /// are impossible.
        /// </summary>
        private uint size;

        #region Public properties

        /// <summary>
        /// Gets and sets full file path.
        /// </summary>
        public string FilePath
        {
            get { return this.filePath; }
            set { this.filePath = value; }
        }

        /// <summary>
        /// Gets or sets file name only. NOT path.
        /// </summary>
        public string FileName
        {
            // FileName is set independently of FilePath; nothing keeps the two consistent.
            get { return this.fileName; }
            set { this.fileName = value; }
        }

        /// <summary>
        /// Gets or sets file creation date/time.
        /// </summary>
        public DateTime Created
        {
            get { return this.created; }
            set { this.created = value; }
        }

        /// <summary>
        /// Gets or sets file size in bytes.
        /// </summary>
        public uint Size
        {
            get { return this.size; }
            set { this.size = value; }
        }
        #endregion
    }

}
