namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observation of the precision of the angles.
    /// </summary>
    public interface IAnglePrecisionObservation : IObservation
    {
        /// <summary>
        /// Gets the horizontal angle precision [rad].
        /// </summary>
        double HorizontalAnglePrecision { get; }

        /// <summary>
        /// Gets the vertical angle precision [rad].
        /// </summary>
        double VerticalAnglePrecision { get; }
    }
}
