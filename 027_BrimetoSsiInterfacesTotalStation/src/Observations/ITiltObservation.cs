namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observation of the instrument tilt.
    /// </summary>
    public interface ITiltObservation : IObservation
    {
        /// <summary>
        /// Gets the tilt in trunnion axis direction [rad].
        /// </summary>
        double Trunnion { get; }

        /// <summary>
        /// Gets the tilt in sighting direction [rad].
        /// </summary>
        double Sighting { get; }
    }
}
