namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// Receives the button presses of a sensor.
    /// </summary>
    public interface IButtonListener
    {
        /// <summary>
        /// Called when a button is pressed down.
        /// </summary>
        /// <param name="type">The button.</param>
        void OnButtonDown(ButtonType type);

        /// <summary>
        /// Called when a button is pressed long.
        /// </summary>
        /// <param name="type">The button.</param>
        void OnButtonLongPressed(ButtonType type);

        /// <summary>
        /// Called when a button is released.
        /// </summary>
        /// <param name="type">The button.</param>
        void OnButtonUp(ButtonType type);
    }
}
