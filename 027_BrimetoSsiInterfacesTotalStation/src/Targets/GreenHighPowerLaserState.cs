namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Specifies the state of the green high power laser.
    /// </summary>
    public enum GreenHighPowerLaserState
    {
        /// <summary>
        /// The laser works.
        /// </summary>
        Ok,

        /// <summary>
        /// The laser is too hot.
        /// </summary>
        Overheat,

        /// <summary>
        /// The laser was shut down because it was too hot.
        /// </summary>
        OverheatShutdown,

        /// <summary>
        /// The laser needs service.
        /// </summary>
        Service
    }
}
