using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Class describing the geoid undulation observation type.
  /// </summary>
  public class GeoidUndulationObservation : IGeoidUndulationObservation
  {
    /// <summary>
    /// The geoid deviation constructor initializes all internal members
    /// </summary>
    /// <param name="deviation">Geoid deviation</param>
    public GeoidUndulationObservation(double deviation)
    {
      // The value is stored as given, with no range check or unit conversion.
      Deviation = deviation;
    }

    /// <summary>
    /// Observation type of the observation
    /// </summary>
    public ObservationType ObservationType
    {
      get
      {
        // This fixed type is what lets the container find this observation by type.
        return ObservationType.GeoidUndulation;
      }
    }

    /// <summary>
    /// Geoid deviation
    /// </summary>
    public double Deviation
    {
      // It is read-only from outside and set once at construction.
      get; private set;
    }
  }
}
