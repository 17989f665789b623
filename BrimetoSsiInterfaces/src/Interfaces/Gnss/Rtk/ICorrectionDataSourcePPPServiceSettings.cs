namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source PPP service.
    /// </summary>
    public interface ICorrectionDataSourcePPPServiceSettings : ICorrectionDataSource
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        string Name { get; set; }
    }
}
