namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// The internal battery of a sensor.
    /// </summary>
    public interface IInternalBattery : IBattery
    {
    }
}
