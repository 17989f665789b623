namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observation of the horizontal and vertical angle.
    /// </summary>
    public interface IAngleObservation : IObservation
    {
        /// <summary>
        /// Gets the observed angles [rad].
        /// </summary>
        SphericalAngles Angles { get; }
    }
}
