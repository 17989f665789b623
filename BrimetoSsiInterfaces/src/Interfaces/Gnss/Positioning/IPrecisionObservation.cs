namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the precision.
    /// </summary>
    public interface IPrecisionObservation : IObservation
    {
        /// <summary>
        /// Gets the vertical precision.
        /// </summary>
        double VerticalPrecision { get; }

        /// <summary>
        /// Gets the horizontal precision.
        /// </summary>
        double HorizontalPrecision { get; }
    }
}
