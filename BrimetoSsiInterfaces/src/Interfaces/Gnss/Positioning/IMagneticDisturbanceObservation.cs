namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the magnetic disturbance.
    /// </summary>
    public interface IMagneticDisturbanceObservation : IObservation
    {
        /// <summary>
        /// Gets the magnetic direction disturbance.
        /// </summary>
        double MagneticDirectionDisturbance { get; }

        /// <summary>
        /// Gets the magnetic strength disturbance.
        /// </summary>
        double MagneticStrengthDisturbance { get; }
    }
}
