using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Class describing the positioning parameter rate.
  /// </summary>
  public class PositioningParameterRate : IPositioningParameterRate
  {
    /// <summary>
    /// The current rate always starts as the first supported rate.
    /// </summary>
    private PositionRate _rate;
    private PositionRate[] _supportedRates;

    /// <summary>
    /// The positioning parameter rate constructor.
    /// </summary>
    /// <param name="rates">Array of PositionRate</param>
    public PositioningParameterRate(params PositionRate[] rates)
    {
      // The first rate passed becomes the default. Calling with no rates throws
      // IndexOutOfRangeException.
      _rate = rates[0];
      // The caller's array is stored without a copy, so changes the caller makes to it show up in
      // the supported list.
      _supportedRates = rates;
    }

    /// <summary>
    /// Returns the positioning parameter type.
    /// </summary>
    public PositioningParameterType Type
    {
      get
      {
        return PositioningParameterType.Rate;
      }
    }

    /// <summary>
    /// Returns all supported rates.
    /// </summary>
    /// <returns>IEnumerable&lt;PositionRate&gt;.</returns>
    public IEnumerable<PositionRate> ListSupportedPositionRates()
    {
      // Items are yielded one at a time, which keeps callers from casting the result back to the
      // array and changing it.
      foreach (PositionRate rate in _supportedRates)
        yield return rate;
    }

    /// <summary>
    /// Gets or sets the rate.
    /// </summary>
    /// <value>The rate.</value>
    public virtual PositionRate Rate
    {
      get
      {
        return _rate;
      }
      set
      {
        // The value is not checked against the supported rates, and subclasses may override this
        // to add behaviour.
        _rate = value;
      }
    }
  }
}
