namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observation of the slope distance.
    /// </summary>
    public interface IDistanceObservation : IObservation
    {
        /// <summary>
        /// Gets the slope distance [m].
        /// </summary>
        double SlopeDistance { get; }
    }
}
