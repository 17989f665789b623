namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observation of the directional precision.
    /// </summary>
    public interface IDirectionalPrecisionObservation : IObservation
    {
        /// <summary>
        /// Gets the directional precision [rad].
        /// </summary>
        double DirectionalPrecision { get; }
    }
}
