namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source NTRIP with VRS position.
    /// </summary>
    public interface ICorrectionDataSourceNTRIPWithVRSPositionSettings : ICorrectionDataSourceNTRIPSettings
    {
        /// <summary>
        /// Gets or sets the coordinates.
        /// </summary>
        Coordinates Coordinates { get; set; }
    }
}
