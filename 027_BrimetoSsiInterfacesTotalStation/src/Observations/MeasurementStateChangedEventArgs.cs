using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides the current measurement state for the MeasurementStateChanged event.
    /// </summary>
    public class MeasurementStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor, so each event carries the state it was raised with.
        /// </summary>
        private MeasurementState measurementState;

        /// <summary>
        /// Constructor for MeasurementStateChangedEventArgs.
        /// </summary>
        /// <param name="measurementstate">The current <see cref="MeasurementState"/>.</param>
        public MeasurementStateChangedEventArgs(MeasurementState measurementstate)
        {
            // No check is made on the value, so whatever state is passed reaches handlers
            // unchanged.
            MeasurementState = measurementstate;
        }

        /// <summary>
        /// Gets the measurement state.
        /// </summary>
        public MeasurementState MeasurementState
        {
            get { return this.measurementState; }
            private set { this.measurementState = value; }
        }
    }
}
