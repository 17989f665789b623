namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// Charging state of a battery.
    /// </summary>
    public enum BatteryChargingState
    {
        /// <summary>
        /// Charging is not supported.
        /// </summary>
        NotSupported,

        /// <summary>
        /// The battery is charging.
        /// </summary>
        Charging,

        /// <summary>
        /// The battery is not charging.
        /// </summary>
        NotCharging
    }
}
