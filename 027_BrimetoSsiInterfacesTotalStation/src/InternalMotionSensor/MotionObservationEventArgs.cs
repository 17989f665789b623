using System;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.Interfaces.TotalStation.InternalMotionSensor
{
    /// <summary>
    ///     Class MotionObservationEventArgs.
    /// </summary>
    public class MotionObservationEventArgs : EventArgs
    {
        /// <summary>
        /// The observations.
        /// </summary>
        private readonly IObservationContainer container;

        /// <summary>
        ///     Constructor passing observations from the <see cref="ISsiInternalMotionSensor" /> interface from the current
        ///     instrument.
        /// </summary>
        /// <param name="observations">
        ///     Observations from the <see cref="ISsiInternalMotionSensor" /> .
        /// </param>
        public MotionObservationEventArgs(IObservationContainer observations)
        {
            // Null is not rejected here, unlike SearchObservationsEventArgs, so GetObservations
            // may return null to a handler.
            this.container = observations;
        }

        /// <summary>
        ///     Returns observations from the <see cref="ISsiInternalMotionSensor" /> .
        /// </summary>
        /// <returns>
        ///     The observations.
        /// </returns>
        public IObservationContainer GetObservations()
        {
            // Returns the same container reference that was passed in, so every handler of the
            // event shares one instance.
            return this.container;
        }
    }
}
