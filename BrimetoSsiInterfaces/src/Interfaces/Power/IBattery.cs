namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// A battery of a sensor.
    /// </summary>
    public interface IBattery : IPowerSource
    {
        /// <summary>
        /// Gets the charge level of the battery [%].
        /// </summary>
        int Level { get; }

        /// <summary>
        /// Gets the state of the battery.
        /// </summary>
        BatteryState State { get; }

        /// <summary>
        /// Gets the charging state of the battery.
        /// </summary>
        BatteryChargingState ChargingState { get; }
    }
}
