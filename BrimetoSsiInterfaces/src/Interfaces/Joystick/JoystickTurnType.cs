namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// Kind of a joystick turn.
    /// </summary>
    public enum JoystickTurnType
    {
        /// <summary>
        /// Turn with separate horizontal and vertical speeds (see <see cref="IJoystickTurnVariableDirection"/>).
        /// </summary>
        VariableDirection,

        /// <summary>
        /// Turn in a preset direction (see <see cref="IJoystickTurnPresetDirection"/>).
        /// </summary>
        PresetDirection
    }
}
