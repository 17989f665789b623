using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    ///     Provides the observations for the NewPositioningObservations event.
    /// </summary>
    public class PositioningObservationEventArgs : EventArgs
    {
        private readonly IObservationContainer observations;

        /// <summary>
        ///     Creates a new instance of the PositioningObservationEventArgs.
        /// </summary>
        /// <param name="observations">The container holding the observations.</param>
        public PositioningObservationEventArgs(IObservationContainer observations)
        {
            this.observations = observations;
        }

        /// <summary>
        ///     Gets the observations.
        /// </summary>
        /// <returns>The container holding the observations.</returns>
        public IObservationContainer GetObservations()
        {
            return observations;
        }
    }
}
