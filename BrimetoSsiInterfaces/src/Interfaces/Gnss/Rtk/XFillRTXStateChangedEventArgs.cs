using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Provides the new state for the XFillRTXStateChanged event.
    /// </summary>
    public class XFillRTXStateChangedEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the XFillRTXStateChangedEventArgs.
        /// </summary>
        /// <param name="state">The new xFill RTX state.</param>
        public XFillRTXStateChangedEventArgs(XFillRTXState state)
        {
            State = state;
        }

        /// <summary>
        ///     Gets the new xFill RTX state.
        /// </summary>
        public XFillRTXState State { get; private set; }
    }
}
