using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Class describing the ground precision observation type.
  /// </summary>
  public class GroundPrecisionObservation : PrecisionObservation, IGroundPrecisionObservation
  {
    /// <summary>
    /// The ground precision observation constructor initializes all internal members
    /// </summary>
    /// <param name="horizontalPrecision">Horizontal precision</param>
    /// <param name="verticalPrecision">Vertical precision</param>
    public GroundPrecisionObservation(double horizontalPrecision, double verticalPrecision) 
      : base(horizontalPrecision, verticalPrecision)
    {
    }

    /// <summary>
    /// Observation type of the observation
    /// </summary>
    public override ObservationType ObservationType
    {
      get
      {
        // Only this override separates ground precision from other precision observations that
        // share the same base storage.
        return ObservationType.GroundPrecision;
      }
    }
  }
}
