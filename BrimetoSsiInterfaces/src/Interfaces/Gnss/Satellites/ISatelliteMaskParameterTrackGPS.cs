namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Describes the satellite mask parameter track GPS.
    /// </summary>
    public interface ISatelliteMaskParameterTrackGPS : ISatelliteMaskParameter
    {
        /// <summary>
        /// Gets or sets the track GPS.
        /// </summary>
        bool TrackGPS { get; set; }
    }
}
