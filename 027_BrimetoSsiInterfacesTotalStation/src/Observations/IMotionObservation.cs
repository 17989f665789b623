namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observation of the internal motion sensor.
    /// </summary>
    public interface IMotionObservation : IObservation
    {
        /// <summary>
        /// Gets the orientation.
        /// </summary>
        double Orientation { get; }

        /// <summary>
        /// Gets the x value.
        /// </summary>
        double X { get; }

        /// <summary>
        /// Gets the y value.
        /// </summary>
        double Y { get; }

        /// <summary>
        /// Gets the z value.
        /// </summary>
        double Z { get; }

        /// <summary>
        /// Gets the confidence of the observation.
        /// </summary>
        double Confidence { get; }
    }
}
