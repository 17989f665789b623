namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// The scan management interface
    /// </summary>
    public interface IScanManagement
    {
        /// <summary>
        /// Management type.
        /// </summary>
        ScanManageType ScanManageType { get; }
    }
}
