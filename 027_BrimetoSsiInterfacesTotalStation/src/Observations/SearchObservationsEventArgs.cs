using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    ///     Provides the observations for the SearchObservationsChanged event.
    /// </summary>
    public class SearchObservationsEventArgs : EventArgs
    {
        private readonly IObservationContainer container;

        /// <summary>
        ///     Constructor for SearchObservationsEventArgs.
        /// </summary>
        /// <param name="observation">
        ///     The observations of the search.
        /// </param>
        public SearchObservationsEventArgs(IObservationContainer observation)
        {
            // This class rejects null, unlike MotionObservationEventArgs, so GetObservation never
            // returns null.
            if (observation == null)
            {
                throw new ArgumentNullException("observation");
            }
            container = observation;
        }

        /// <summary>
        ///     Gets the observations of the search.
        /// </summary>
        /// <returns>
        ///     The observations of the search.
        /// </returns>
        public IObservationContainer GetObservation()
        {
            return container;
        }
    }
}
