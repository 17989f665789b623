namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Describes the satellite mask parameter track IRNSS.
    /// </summary>
    public interface ISatelliteMaskParameterTrackIRNSS : ISatelliteMaskParameter
    {
        /// <summary>
        /// Gets or sets the track IRNSS.
        /// </summary>
        bool TrackIRNSS { get; set; }
    }
}
