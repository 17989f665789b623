namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Describes the satellite mask parameter track bei dou.
    /// </summary>
    public interface ISatelliteMaskParameterTrackBeiDou : ISatelliteMaskParameter
    {
        /// <summary>
        /// Gets or sets the track bei dou.
        /// </summary>
        bool TrackBeiDou { get; set; }
    }
}
