using System;

namespace Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart
{
    /// <summary>
    ///     Provides the new state for the RtxInitializationStateChanged event.
    /// </summary>
    public class RtxInitializationStateChangedEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the RtxInitializationStateChangedEventArgs.
        /// </summary>
        /// <param name="state">The new state of the RTX initialization.</param>
        public RtxInitializationStateChangedEventArgs(RtxInitializationState state)
        {
            State = state;
        }

        /// <summary>
        ///     Gets the new state of the RTX initialization.
        /// </summary>
        public RtxInitializationState State { get; private set; }
    }
}
