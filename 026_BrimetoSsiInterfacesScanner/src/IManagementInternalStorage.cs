namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// The scan management interface for internal storage management.
    /// </summary>
    public interface IManagementInternalStorage : IScanManagement
    {
        /// <summary>
        /// Instrument file create folder path
        /// </summary>
        string InstrumentFileFolder { get; set; }
    }
}
