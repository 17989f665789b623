using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    ///     Provides the measurement for the TrackingObservationsChanged event.
    /// </summary>
    public class TrackingObservationsEventArgs : EventArgs
    {
        private readonly IObservationContainer observationContainer;

        /// <summary>
        /// May be null, and null means the measurement is valid.
        /// </summary>
        private readonly InvalidTrackingObservationsException exception;

        /// <summary>
        ///     Constructor for TrackingObservationsEventArgs.
        /// </summary>
        /// <param name="measurement">
        ///     The observations of the tracking measurement.
        /// </param>
        /// <param name="exception">
        ///     Invalid tracking observations exception
        /// </param>
        public TrackingObservationsEventArgs(IObservationContainer measurement, InvalidTrackingObservationsException exception )
        {
            if (measurement == null)
            {
                // The exception names "Measurement", which differs in case from the actual
                // argument name.
                throw new ArgumentNullException("Measurement");
            }
            observationContainer = measurement;
            this.exception = exception;
        }

        /// <summary>
        ///     Gets the observations of a tracking measurement.
        /// </summary>
        /// <returns>
        ///     The observations of a tracking measurement.
        /// </returns>
        public IObservationContainer GetMeasurement()
        {
            // Any exception passed in is rethrown to every caller, so a handler must catch it to
            // reach the container even though it was stored.
            if (exception != null)
            {
                throw exception;
            }
            return observationContainer;
        }
    }
}
