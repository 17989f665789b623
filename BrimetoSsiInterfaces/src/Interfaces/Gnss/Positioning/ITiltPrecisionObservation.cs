namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the tilt precision.
    /// </summary>
    public interface ITiltPrecisionObservation : IObservation
    {
        /// <summary>
        /// Gets or sets the pitch precision.
        /// </summary>
        double PitchPrecision { get; set; }

        /// <summary>
        /// Gets or sets the roll precision.
        /// </summary>
        double RollPrecision { get; set; }

        /// <summary>
        /// Gets or sets the yaw precision.
        /// </summary>
        double YawPrecision { get; set; }
    }
}
