namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source radio rover.
    /// </summary>
    public interface ICorrectionDataSourceRadioRoverSettings : ICorrectionDataSourceRadioSettings
    {
        /// <summary>
        /// Gets or sets the base station index.
        /// </summary>
        short BaseStationIndex { get; set; }
    }
}
