using System;

namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// Provides the new tilt state.
    /// </summary>
    public class TiltStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event arguments.
        /// </summary>
        /// <param name="tiltState">The new tilt state.</param>
        public TiltStateChangedEventArgs(TiltState tiltState)
        {
            TiltState = tiltState;
        }

        /// <summary>
        /// Gets the new tilt state.
        /// </summary>
        public TiltState TiltState { get; private set; }
    }
}
