using System;

namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// Provides the new turning state of the joystick.
    /// </summary>
    public class TurningStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event arguments.
        /// </summary>
        /// <param name="turningState">The new turning state.</param>
        public TurningStateChangedEventArgs(TurningState turningState)
        {
            TurningState = turningState;
        }

        /// <summary>
        /// Gets the new turning state.
        /// </summary>
        public TurningState TurningState { get; private set; }
    }
}
