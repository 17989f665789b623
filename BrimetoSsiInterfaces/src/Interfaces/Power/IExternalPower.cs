namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// An external power supply of a sensor.
    /// </summary>
    public interface IExternalPower : IPowerSource
    {
        /// <summary>
        /// Gets the state of the external power.
        /// </summary>
        ExternalPowerState State { get; }
    }
}
