namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the ratio at initialization.
    /// </summary>
    public interface IRatioAtInitializationObservation : IObservation
    {
        /// <summary>
        /// Gets the ratio.
        /// </summary>
        double Ratio { get; }
    }
}
