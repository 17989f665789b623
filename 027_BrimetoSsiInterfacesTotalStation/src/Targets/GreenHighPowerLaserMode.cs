namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Specifies the mode of the green high power laser.
    /// </summary>
    public enum GreenHighPowerLaserMode
    {
    }
}
