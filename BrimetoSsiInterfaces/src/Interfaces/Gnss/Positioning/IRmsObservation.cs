namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the rms.
    /// </summary>
    public interface IRmsObservation : IObservation
    {
        /// <summary>
        /// Gets the rms.
        /// </summary>
        double Rms { get; }
    }
}
