using System;

namespace Brimeto.Ssi.Interfaces.Vision.Focus
{
    /// <summary>
    /// Class containing the data provided in the <see cref="IFocus.FocusStateChanged"/> event raised by <see cref="IFocus"/>.
    /// Provides the receiver with the new state of the focus. 
    /// </summary>
    public class FocusStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The focus state is captured when the event is raised and does not change afterwards.
        /// </summary>
        private FocusState state;

        /// <summary>
        /// Initializes a new instance of the <see cref="FocusStateChangedEventArgs"/> class.
        /// </summary>
        public FocusStateChangedEventArgs(FocusState state)
        {
            // Assigned through the private setter so handlers cannot change it.
            State = state;
        }

        /// <summary>
        /// New state of the focus
        /// </summary>
        public FocusState State
        {
            get
            {
                return state;
            }

            private set
            {
                state = value;
            }
        }
    }
}
