namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source direct IP base.
    /// </summary>
    public interface ICorrectionDataSourceDirectIPBaseSettings : ICorrectionDataSourceDirectIPSettings
    {
        /// <summary>
        /// Gets or sets the coordinates.
        /// </summary>
        Coordinates Coordinates { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        string Code { get; set; }

        /// <summary>
        /// Gets or sets the station index.
        /// </summary>
        short StationIndex { get; set; }
    }
}
