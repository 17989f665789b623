namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the tilt.
    /// </summary>
    public interface ITiltObservation : IObservation
    {
        /// <summary>
        /// Gets or sets the pitch.
        /// </summary>
        double Pitch { get; set; }

        /// <summary>
        /// Gets or sets the roll.
        /// </summary>
        double Roll { get; set; }

        /// <summary>
        /// Gets or sets the yaw.
        /// </summary>
        double Yaw { get; set; }
    }
}
