namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// Preset direction of a joystick turn.
    /// </summary>
    public enum DirectionPreset
    {
        /// <summary>
        /// Turn up.
        /// </summary>
        Up,

        /// <summary>
        /// Turn up right.
        /// </summary>
        UpRight,

        /// <summary>
        /// Turn right.
        /// </summary>
        Right,

        /// <summary>
        /// Turn down right.
        /// </summary>
        DownRight,

        /// <summary>
        /// Turn down.
        /// </summary>
        Down,

        /// <summary>
        /// Turn down left.
        /// </summary>
        DownLeft,

        /// <summary>
        /// Turn left.
        /// </summary>
        Left,

        /// <summary>
        /// Turn up left.
        /// </summary>
        UpLeft
    }
}
