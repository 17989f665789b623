namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Parameter of type satellite mask parameter.
    /// </summary>
    public interface ISatelliteMaskParameter
    {
        /// <summary>
        /// Gets the type of the satellite mask parameter.
        /// </summary>
        SatelliteMaskParameterType Type { get; }
    }
}
