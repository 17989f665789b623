namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Describes the satellite mask parameter track L2 c.
    /// </summary>
    public interface ISatelliteMaskParameterTrackL2C : ISatelliteMaskParameter
    {
        /// <summary>
        /// Gets or sets the track L2 c.
        /// </summary>
        bool TrackL2C { get; set; }
    }
}
