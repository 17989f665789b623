namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Describes the satellite mask parameter track QZSS.
    /// </summary>
    public interface ISatelliteMaskParameterTrackQZSS : ISatelliteMaskParameter
    {
        /// <summary>
        /// Gets or sets the track QZSS.
        /// </summary>
        bool TrackQZSS { get; set; }
    }
}
