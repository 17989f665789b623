namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the IMU alignment status.
    /// </summary>
    public interface IIMUAlignmentStatusObservation : IObservation
    {
        /// <summary>
        /// Gets the alignment status.
        /// </summary>
        IMUAlignmentStatus AlignmentStatus { get; }
    }
}
