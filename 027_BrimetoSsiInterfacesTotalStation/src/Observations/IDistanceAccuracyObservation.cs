namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observation of the accuracy of the slope distance.
    /// </summary>
    public interface IDistanceAccuracyObservation : IObservation
    {
        /// <summary>
        /// Gets the slope distance accuracy [m].
        /// </summary>
        double SlopeDistanceAccuracy { get; }
    }
}
