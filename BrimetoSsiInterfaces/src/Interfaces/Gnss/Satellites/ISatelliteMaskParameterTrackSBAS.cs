namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Describes the satellite mask parameter track SBAS.
    /// </summary>
    public interface ISatelliteMaskParameterTrackSBAS : ISatelliteMaskParameter
    {
        /// <summary>
        /// Gets or sets the track SBAS.
        /// </summary>
        bool TrackSBAS { get; set; }
    }
}
