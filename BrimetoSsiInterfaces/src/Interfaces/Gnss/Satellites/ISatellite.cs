namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Describes the satellite.
    /// </summary>
    public interface ISatellite
    {
        /// <summary>
        /// Gets or sets the azimuth.
        /// </summary>
        double Azimuth { get; set; }

        /// <summary>
        /// Gets or sets the elevation.
        /// </summary>
        double Elevation { get; set; }

        /// <summary>
        /// Gets or sets the enabled.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        int Number { get; set; }

        /// <summary>
        /// Gets or sets the satellite type.
        /// </summary>
        SatelliteType SatelliteType { get; set; }

        /// <summary>
        /// Gets or sets the used.
        /// </summary>
        bool Used { get; set; }

        /// <summary>
        /// Gets or sets the SNR1.
        /// </summary>
        double SNR1 { get; set; }

        /// <summary>
        /// Gets or sets the SNR2.
        /// </summary>
        double SNR2 { get; set; }

        /// <summary>
        /// Gets or sets the SNR5.
        /// </summary>
        double SNR5 { get; set; }

        /// <summary>
        /// Gets or sets the SNR2 c.
        /// </summary>
        double SNR2C { get; set; }

        /// <summary>
        /// Gets or sets the satellite type char.
        /// </summary>
        char SatelliteTypeChar { get; set; }
    }
}
