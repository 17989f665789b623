namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observation of the precision of the slope distance.
    /// </summary>
    public interface IDistancePrecisionObservation : IObservation
    {
        /// <summary>
        /// Gets the slope distance precision [m].
        /// </summary>
        double SlopeDistancePrecision { get; }
    }
}
