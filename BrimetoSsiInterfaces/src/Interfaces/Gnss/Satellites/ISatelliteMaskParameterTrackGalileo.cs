namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Describes the satellite mask parameter track galileo.
    /// </summary>
    public interface ISatelliteMaskParameterTrackGalileo : ISatelliteMaskParameter
    {
        /// <summary>
        /// Gets or sets the track galileo.
        /// </summary>
        bool TrackGalileo { get; set; }
    }
}
