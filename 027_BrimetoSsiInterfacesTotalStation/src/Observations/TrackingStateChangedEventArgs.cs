using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    ///     Provides the current tracking state for the TrackingStateChanged event.
    /// </summary>
    public class TrackingStateChangedEventArgs : EventArgs
    {
        private TrackingState trackingState;

        /// <summary>
        ///     Constructor for TrackingStateChangedEventArgs.
        /// </summary>
        /// <param name="state">
        ///     The current <see cref="TrackingState" />.
        /// </param>
        public TrackingStateChangedEventArgs(TrackingState state)
        {
            // The state is stored as given, with no validation of its value.
            TrackingState = state;
        }

        /// <summary>
        ///     Gets the tracking state.
        /// </summary>
        public TrackingState TrackingState
        {
            // Read-only to callers, so one handler cannot change the state that later handlers
            // see.
            get { return trackingState; }
            private set { trackingState = value; }
        }
    }
}
