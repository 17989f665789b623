namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// State of a battery.
    /// </summary>
    public enum BatteryState
    {
        /// <summary>
        /// The state is unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// The battery is ok.
        /// </summary>
        Ok,

        /// <summary>
        /// The battery is low.
        /// </summary>
        Low,

        /// <summary>
        /// The battery is critical.
        /// </summary>
        Critical
    }
}
