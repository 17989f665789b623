using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Describes the observation container.
    /// </summary>
    public interface IObservationContainer
    {
        /// <summary>
        /// Adds.
        /// </summary>
        /// <param name="observation">The observation.</param>
        void Add(IObservation observation);

        /// <summary>
        /// Checks whether the container has the observation.
        /// </summary>
        /// <typeparam name="TObservation">The requested type.</typeparam>
        /// <param name="observationType">The observation type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool HasObservation<TObservation>(ObservationType<TObservation> observationType) where TObservation : IObservation;

        /// <summary>
        /// Checks whether the container has the observation.
        /// </summary>
        /// <param name="observationType">The observation type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool HasObservation(ObservationType observationType);

        /// <summary>
        /// Gets the observation.
        /// </summary>
        /// <typeparam name="TObservation">The requested type.</typeparam>
        /// <param name="observationType">The observation type.</param>
        /// <returns>The observation.</returns>
        TObservation GetObservation<TObservation>(ObservationType<TObservation> observationType) where TObservation : IObservation;

        /// <summary>
        /// Gets the observations.
        /// </summary>
        /// <returns>The observations.</returns>
        IEnumerable<IObservation> GetObservations();
    }
}
