namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Direct reflex target (no reflector).
    /// </summary>
    public interface IDirectReflexTarget : ITarget
    {
        /// <summary>
        /// Gets or sets whether the laser pointer is used.
        /// </summary>
        bool UseLaserPointer { get; set; }

        /// <summary>
        /// Gets whether a laser pointer is supported.
        /// </summary>
        bool IsLaserSupported { get; }
    }
}
