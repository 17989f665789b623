namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Specifies the available types of scan storage methods.
    /// </summary>
    public enum ScanManageType
    {
        /// <summary>
        /// Internal storage in the instrument
        /// </summary>
        InternalStorageAccess,

        /// <summary>
        /// External storage in connected device
        /// </summary>
        ExternalStorage
    }
}
