namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Holds the observations of one measurement, tracking or search result.
    /// </summary>
    public interface IObservationContainer
    {
        /// <summary>
        /// Gets the observation of the given type.
        /// </summary>
        /// <typeparam name="T">The observation type.</typeparam>
        /// <returns>The observation.</returns>
        T GetObservation<T>() where T : IObservation;

        /// <summary>
        /// Returns whether the container holds an observation of the given type.
        /// </summary>
        /// <typeparam name="T">The observation type.</typeparam>
        /// <returns>True if such an observation is held.</returns>
        bool HasObservation<T>() where T : IObservation;
    }
}
