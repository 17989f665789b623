namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the satellites.
    /// </summary>
    public interface ISatellitesObservation : IObservation
    {
        /// <summary>
        /// Gets the number of satellites.
        /// </summary>
        int NumberOfSatellites { get; }
    }
}
