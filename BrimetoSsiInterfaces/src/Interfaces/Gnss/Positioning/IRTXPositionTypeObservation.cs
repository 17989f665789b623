namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the RTX position type.
    /// </summary>
    public interface IRTXPositionTypeObservation : IObservation
    {
        /// <summary>
        /// Gets the rtx position type.
        /// </summary>
        RTXPositionType RtxPositionType { get; }
    }
}
