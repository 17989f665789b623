namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// A turn of the instrument started by the joystick.
    /// </summary>
    public interface IJoystickTurn
    {
        /// <summary>
        /// Gets the type of the turn.
        /// </summary>
        JoystickTurnType Type { get; }
    }
}
