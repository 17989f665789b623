namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the geoid undulation.
    /// </summary>
    public interface IGeoidUndulationObservation : IObservation
    {
        /// <summary>
        /// Gets the deviation.
        /// </summary>
        double Deviation { get; }
    }
}
