namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// A joystick turn with separate horizontal and vertical speeds.
    /// </summary>
    public interface IJoystickTurnVariableDirection : IJoystickTurn
    {
        /// <summary>
        /// Gets or sets the horizontal speed of the turn.
        /// </summary>
        double HorizontalSpeed { get; set; }

        /// <summary>
        /// Gets or sets the vertical speed of the turn.
        /// </summary>
        double VerticalSpeed { get; set; }

        /// <summary>
        /// Gets the maximum speed of the turn.
        /// </summary>
        double MaximumSpeed { get; }
    }
}
