namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Describes the satellite mask parameter track glonass.
    /// </summary>
    public interface ISatelliteMaskParameterTrackGlonass : ISatelliteMaskParameter
    {
        /// <summary>
        /// Gets or sets the track glonass.
        /// </summary>
        bool TrackGlonass { get; set; }
    }
}
