namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// The battery of a GNSS base.
    /// </summary>
    public interface IGnssBaseBattery : IBattery
    {
    }
}
