namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the velocity.
    /// </summary>
    public interface IVelocityObservation : IObservation
    {
        /// <summary>
        /// Gets the heading.
        /// </summary>
        double Heading { get; }

        /// <summary>
        /// Gets the horizontal.
        /// </summary>
        double Horizontal { get; }

        /// <summary>
        /// Gets the vertical.
        /// </summary>
        double Vertical { get; }
    }
}
