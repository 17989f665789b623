namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source GSM.
    /// </summary>
    public interface ICorrectionDataSourceGSMSettings : ICorrectionDataSourceGSMBaseSettings
    {
        /// <summary>
        /// Gets or sets the hang up command.
        /// </summary>
        string HangUpCommand { get; set; }
    }
}
