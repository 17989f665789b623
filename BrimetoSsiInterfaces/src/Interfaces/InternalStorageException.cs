namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Exception if the internal storage of the sensor cannot be used.
    /// </summary>
    public class InternalStorageException : SsiException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="notPresent">The storage is not present.</param>
        /// <param name="notWritable">The storage is write protected.</param>
        /// <param name="notSupported">The file system of the storage is not supported.</param>
        /// <param name="noSpace">The storage has not enough free space.</param>
        public InternalStorageException(bool notPresent, bool notWritable, bool notSupported, bool noSpace)
            : base("Internal storage" + (notPresent ? " not present." : notWritable ? " not writable." : notSupported ? " not supported." : noSpace ? " full." : " failed."), 0)
        {
        }
    }
}
