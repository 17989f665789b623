namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// The scan management interface for external storage in connected device
    /// </summary>
    public interface IManagementExternalStorage : IScanManagement
    {
        /// <summary>
        /// Scan file storage folder path
        /// </summary>
        string ScanFileFolder { get; set; }
    }
}
