namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the rtk progress.
    /// </summary>
    public interface IRtkProgressObservation : IObservation
    {
        /// <summary>
        /// Gets the RTK progress status.
        /// </summary>
        RTKProgressStatus RTKProgressStatus { get; }
    }
}
