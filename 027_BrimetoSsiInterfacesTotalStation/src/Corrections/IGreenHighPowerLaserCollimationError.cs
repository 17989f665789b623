namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Collimation error of the green high power laser.
    /// </summary>
    public interface IGreenHighPowerLaserCollimationError : ICollimationError
    {
    }
}
