using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Class describing the IMU alignment observation.
  /// </summary>
  public class IMUAlignmentStatusObservation : IIMUAlignmentStatusObservation
  {
    /// <summary>
    /// The IMU alignment status observation constructor initializes all internal members
    /// </summary>
    /// <param name="alignmentStatus">IMU alignment status</param>
    public IMUAlignmentStatusObservation(IMUAlignmentStatus alignmentStatus)
    {
      // The status is fixed at construction; a new alignment state needs a new observation.
      AlignmentStatus = alignmentStatus;
    }

    /// <summary>
    /// Observation type of the GPS observation
    /// </summary>
    public ObservationType ObservationType
    {
      get
      {
        // The container searches by this value when looking for an alignment reading.
        return ObservationType.IMUAlignmentStatus;
      }
    }

    /// <summary>
    /// IMU alignment status
    /// </summary>
    public IMUAlignmentStatus AlignmentStatus
    {
      // The setter is private, so the status is read-only from outside.
      get; 
      private set;
    }
  }
}
