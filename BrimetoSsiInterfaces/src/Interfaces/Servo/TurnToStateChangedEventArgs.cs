using System;

namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Provides the new state of a turn.
    /// </summary>
    public class TurnToStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event arguments.
        /// </summary>
        /// <param name="turnToState">The new turn state.</param>
        public TurnToStateChangedEventArgs(TurnToState turnToState)
        {
            TurnToState = turnToState;
        }

        /// <summary>
        /// Gets the new turn state.
        /// </summary>
        public TurnToState TurnToState { get; private set; }
    }
}
