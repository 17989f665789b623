namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// The battery of a radio.
    /// </summary>
    public interface IRadioBattery : IBattery
    {
    }
}
