namespace Brimeto.Ssi.Interfaces.Vision.Focus
{
    /// <summary>
    /// Modes of the focus.
    /// </summary>
    public enum FocusMode
    {
        /// <summary>
        /// Focus set by the user.
        /// </summary>
        Manual,
        /// <summary>
        /// Camera focuses once.
        /// </summary>
        Focus,
        /// <summary>
        /// Camera focuses continuously.
        /// </summary>
        Continuous
    }
}
