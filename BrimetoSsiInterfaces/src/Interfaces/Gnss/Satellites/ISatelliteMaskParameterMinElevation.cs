namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Describes the satellite mask parameter min elevation.
    /// </summary>
    public interface ISatelliteMaskParameterMinElevation : ISatelliteMaskParameter
    {
        /// <summary>
        /// Gets or sets the min elevation.
        /// </summary>
        double MinElevation { get; set; }

        /// <summary>
        /// Gets the min elevation minimum.
        /// </summary>
        double MinElevationMinimum { get; }

        /// <summary>
        /// Gets the min elevation maximum.
        /// </summary>
        double MinElevationMaximum { get; }
    }
}
