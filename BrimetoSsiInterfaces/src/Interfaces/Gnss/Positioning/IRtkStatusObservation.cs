namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the rtk status.
    /// </summary>
    public interface IRtkStatusObservation : IObservation
    {
        /// <summary>
        /// Gets the RTK error status.
        /// </summary>
        RTKErrorStatus RTKErrorStatus { get; }
    }
}
