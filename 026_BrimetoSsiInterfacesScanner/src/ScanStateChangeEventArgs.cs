using System;

namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Event argument class of <see cref="ISsiScanner.ScanStateChanged"/> event.
    /// </summary>
    public class ScanStateChangeEventArgs : EventArgs
    {
        /// <summary>
        /// access the State.
        /// </summary>
        private ScanState state;

        /// <summary>
        /// Scan state change event instance constructor.
        /// </summary>
        /// <param name="state">the new state of scanner.</param>
        public ScanStateChangeEventArgs(ScanState state)
        {
            // The state is fixed at construction, so each raised event reports exactly one
            // transition and handlers cannot alter it for later subscribers.
            State = state;
        }

        /// <summary>
        /// Gets the new state of scanner.
        /// </summary>
        public ScanState State
        {
            get 
            {
                return this.state; 
            }

            private set 
            {
                this.state = value;
            }
        }
    }
}
