namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Specifies the state of tracking.
    /// </summary>
    public enum TrackingState
    {
        /// <summary>
        /// The state is not known yet.
        /// </summary>
        Unknown,

        /// <summary>
        /// Tracking is starting.
        /// </summary>
        Starting,

        /// <summary>
        /// Tracking is running.
        /// </summary>
        Tracking,

        /// <summary>
        /// Tracking is stopping.
        /// </summary>
        Stopping,

        /// <summary>
        /// Tracking is stopped.
        /// </summary>
        Stopped
    }
}
