namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Target of the green high power laser.
    /// </summary>
    public interface IGreenHighPowerLaserTarget : ITarget
    {
        /// <summary>
        /// Gets or sets the laser mode.
        /// </summary>
        GreenHighPowerLaserMode LaserMode { get; set; }

        /// <summary>
        /// Gets or sets the distance [m].
        /// </summary>
        double Distance { get; set; }

        /// <summary>
        /// Gets the laser state.
        /// </summary>
        GreenHighPowerLaserState State { get; }
    }
}
