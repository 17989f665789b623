namespace Brimeto.Ssi.Interfaces.Vision.Focus
{
    /// <summary>
    /// States of the focus.
    /// </summary>
    public enum FocusState
    {
        /// <summary>
        /// Camera is in focus.
        /// </summary>
        Focus,
        /// <summary>
        /// Camera is out of focus.
        /// </summary>
        UnFocus
    }
}
