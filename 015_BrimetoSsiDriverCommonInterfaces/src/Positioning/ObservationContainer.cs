using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Class describing the observation container. Container is a class that holds multiple collected observations (for e.g. coordinate and precision observations). 
  /// </summary>
  public class ObservationContainer : IObservationContainer
  {
    /// <summary>
    /// Readings stay in the order they were added, and lookups return the earliest match.
    /// </summary>
    private readonly List<IObservation> _observations = new List<IObservation>();

    /// <summary>
    /// Adds an observation to the container.
    /// </summary>
    /// <param name="observation">Observation.</param>
    public void Add(IObservation observation)
    {
      // Duplicates and null are not rejected. A second reading of the same type is stored but
      // stays hidden behind the first one in lookups.
      _observations.Add(observation);
    }

    /// <summary>
    /// Checks whether the container contains the specified observation or not.
    /// </summary>
    /// <typeparam name="TObservation">Observation type</typeparam>
    /// <param name="observationType">Observation type</param>
    /// <returns>True or false.</returns>
    public bool HasObservation<TObservation>(ObservationType<TObservation> observationType) where TObservation : IObservation
    {
      // This gives the same answer as the non-generic overload. The type argument only ties the
      // query to the observation class.
      return _observations.Any(o => o.ObservationType == observationType);
    }

    /// <summary>
    /// Checks whether the container contains the specified observation or not.
    /// </summary>
    /// <param name="observationType">Observation type</param>
    /// <returns>True or false.</returns>
    public bool HasObservation(ObservationType observationType)
    {
      // An empty container gives false.
      return _observations.Any(o => o.ObservationType == observationType);
    }

    /// <summary>
    /// Returns the specified observation.
    /// </summary>
    /// <typeparam name="TObservation">Observation type.</typeparam>
    /// <param name="observationType">Observation type.</param>
    /// <returns>TObservation.</returns>
    public TObservation GetObservation<TObservation>(ObservationType<TObservation> observationType) where TObservation : IObservation
    {
      // Find returns the first observation added with this type. When none matches it yields the
      // default, which is null for reference types, so check HasObservation first.
      return (TObservation) _observations.Find(o => o.ObservationType == observationType);
    }

    /// <summary>
    /// Returns all available gps observations.
    /// </summary>
    /// <returns>IEnumerable.</returns>
    public IEnumerable<IObservation> GetObservations()
    {
      // This returns the live list, not a copy, so observations added later appear to anyone
      // already holding the result.
      return _observations;
    }
  }
}
