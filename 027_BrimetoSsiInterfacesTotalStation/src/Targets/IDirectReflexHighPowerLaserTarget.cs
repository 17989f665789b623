namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Direct reflex target measured with the high power laser.
    /// </summary>
    public interface IDirectReflexHighPowerLaserTarget : IDirectReflexTarget
    {
        /// <summary>
        /// Gets the laser offset [m].
        /// </summary>
        double LaserOffset { get; }
    }
}
