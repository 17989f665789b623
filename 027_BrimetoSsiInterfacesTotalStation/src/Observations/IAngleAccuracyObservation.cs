namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observation of the accuracy of the angles.
    /// </summary>
    public interface IAngleAccuracyObservation : IObservation
    {
        /// <summary>
        /// Gets the horizontal angle accuracy [rad].
        /// </summary>
        double HorizontalAngleAccuracy { get; }

        /// <summary>
        /// Gets the vertical angle accuracy [rad].
        /// </summary>
        double VerticalAngleAccuracy { get; }
    }
}
