namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// Turning state of the joystick.
    /// </summary>
    public enum TurningState
    {
        /// <summary>
        /// The turn is starting.
        /// </summary>
        Starting,

        /// <summary>
        /// The instrument is turning.
        /// </summary>
        Turning,

        /// <summary>
        /// The turn is stopping.
        /// </summary>
        Stopping,

        /// <summary>
        /// The instrument is not turning.
        /// </summary>
        NotTurning,

        /// <summary>
        /// Turning is not allowed.
        /// </summary>
        NotAllowed,

        /// <summary>
        /// The instrument is turned by hand.
        /// </summary>
        Manual
    }
}
