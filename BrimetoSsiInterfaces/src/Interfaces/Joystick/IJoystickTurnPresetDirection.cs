namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// A joystick turn in a preset direction.
    /// </summary>
    public interface IJoystickTurnPresetDirection : IJoystickTurn
    {
        /// <summary>
        /// Gets or sets the direction of the turn.
        /// </summary>
        DirectionPreset Preset { get; set; }

        /// <summary>
        /// Gets or sets the speed of the turn.
        /// </summary>
        double Speed { get; set; }

        /// <summary>
        /// Gets the maximum speed of the turn.
        /// </summary>
        double MaximumSpeed { get; }
    }
}
