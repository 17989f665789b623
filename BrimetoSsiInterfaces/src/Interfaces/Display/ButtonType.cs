namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// A button of a sensor.
    /// </summary>
    public enum ButtonType
    {
        /// <summary>
        /// The twist button.
        /// </summary>
        Twist,

        /// <summary>
        /// The up button.
        /// </summary>
        Up,

        /// <summary>
        /// The down button.
        /// </summary>
        Down,

        /// <summary>
        /// The enter button.
        /// </summary>
        Enter,

        /// <summary>
        /// The side button.
        /// </summary>
        Side
    }
}
