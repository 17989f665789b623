using System;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Class describing the GPS time observation.
  /// </summary>
  public class GpsTimeObservation : IGpsTimeObservation
  {
    /// <summary>
    /// The GPS time observation constructor initializes all internal members
    /// </summary>
    /// <param name="time">GPS time</param>
    /// <param name="offset">GPS UTC offset</param>
    public GpsTimeObservation(DateTime time, int offset)
    {
      // The time is stored as given; its DateTimeKind is not changed or checked here.
      GpsTime = time;
      // The offset is kept next to the time and never applied to it, so callers combine the two
      // themselves.
      GpsUtcOffset = offset;
    }

    /// <summary>
    /// Observation type of the GPS time observation
    /// </summary>
    public ObservationType ObservationType
    {
      get
      {
        // This type is constant for every instance and is the key the container uses to look it
        // up.
        return ObservationType.GpsTime;
      }
    }

    /// <summary>
    /// GPS time
    /// </summary>
    public DateTime GpsTime
    {
      get; private set;
    }

    /// <summary>
    /// GPS UTC offset
    /// </summary>
    public int GpsUtcOffset
    {
      get; private set;
    }
  }
}
