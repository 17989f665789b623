namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Specifies the speed of tracking.
    /// </summary>
    public enum TrackingMode
    {
        /// <summary>
        /// Normal tracking rate.
        /// </summary>
        Normal,

        /// <summary>
        /// Fast tracking rate.
        /// </summary>
        Fast,

        /// <summary>
        /// Very fast tracking rate.
        /// </summary>
        VeryFast,

        /// <summary>
        /// Accurate tracking.
        /// </summary>
        Accurate
    }
}
