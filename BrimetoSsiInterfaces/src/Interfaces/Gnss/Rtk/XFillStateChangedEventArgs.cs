using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Provides the new state for the XFillStateChanged event.
    /// </summary>
    public class XFillStateChangedEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the XFillStateChangedEventArgs.
        /// </summary>
        /// <param name="state">The new xFill state.</param>
        public XFillStateChangedEventArgs(XFillState state)
        {
            State = state;
        }

        /// <summary>
        ///     Gets the new xFill state.
        /// </summary>
        public XFillState State { get; private set; }
    }
}
