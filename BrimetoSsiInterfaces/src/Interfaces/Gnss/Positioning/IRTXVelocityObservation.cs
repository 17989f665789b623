namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the RTX velocity.
    /// </summary>
    public interface IRTXVelocityObservation : IObservation
    {
        /// <summary>
        /// Gets the x.
        /// </summary>
        double X { get; }

        /// <summary>
        /// Gets the y.
        /// </summary>
        double Y { get; }

        /// <summary>
        /// Gets the z.
        /// </summary>
        double Z { get; }
    }
}
