namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Describes the satellite mask parameter track L5.
    /// </summary>
    public interface ISatelliteMaskParameterTrackL5 : ISatelliteMaskParameter
    {
        /// <summary>
        /// Gets or sets the track L5.
        /// </summary>
        bool TrackL5 { get; set; }
    }
}
