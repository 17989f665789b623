namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the .
    /// </summary>
    public interface IObservation
    {
        /// <summary>
        /// Gets the type of the observation.
        /// </summary>
        ObservationType ObservationType { get; }
    }
}
