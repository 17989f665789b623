namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the epoch.
    /// </summary>
    public interface IEpochObservation : IObservation
    {
        /// <summary>
        /// Gets the epoch.
        /// </summary>
        int Epoch { get; }
    }
}
