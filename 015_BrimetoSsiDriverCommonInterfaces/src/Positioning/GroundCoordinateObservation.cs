using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Class describing the ground coordinate observation type.
  /// </summary>
  public class GroundCoordinateObservation : CoordinateObservation, IGroundCoordinateObservation
  {
    /// <summary>
    /// The ground coordinate observation constructor initializes all internal members
    /// </summary>
    /// <param name="coordinates">GPS coordinates</param>
    public GroundCoordinateObservation(Coordinates coordinates) 
      : base(coordinates)
    {
    }

    /// <summary>
    /// Observation type of the GPS observation
    /// </summary>
    public override ObservationType ObservationType
    {
      get
      {
        // Only the reported type differs from the base coordinate observation, which is how the
        // container tells ground coordinates apart from other coordinate kinds.
        return ObservationType.GroundCoordinate;
      }
    }
  }
}
