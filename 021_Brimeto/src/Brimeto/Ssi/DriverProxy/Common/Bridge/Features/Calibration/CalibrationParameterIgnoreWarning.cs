/*
 * Wraps a driver calibration parameter proxy as the API's ignore-warning parameter. The base class
 * caches the Ignore flag, and the proxy's ignore-warning view holds the driver's copy. The setter
 * writes to both. UpdateFromProxy copies the driver value back into the cache.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
  using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;

  /// <summary>
  /// Wrapper class for the ignore warning calibration parameter.
  /// </summary>
  public class CalibrationParameterIgnoreWarning : DriverCommon.Interfaces.Calibration.CalibrationParameterIgnoreWarning, IProxyObjectHolder<ICalibrationParameterProxy>
  {
    private ICalibrationParameterProxy proxyObject;

    /// <summary>
    /// The base initializer runs before ProxyObject is set, so the static helper reads the starting
    /// Ignore value from the argument itself.
    /// </summary>
    public CalibrationParameterIgnoreWarning(ICalibrationParameterProxy proxyObject)
      : base(CalibrationParameterIgnoreWarning.GetIgnoreWarningProxyObject(proxyObject).getIgnore())
    {
      this.ProxyObject = proxyObject;
    }

    public override bool Ignore
    {
      get
      {
        return base.Ignore;
      }

      set
      {
        // The cache is updated before the proxy write, so a failing setIgnore leaves the two
        // values different.
        base.Ignore = value;
        GetIgnoreWarningProxyObject(this.ProxyObject).setIgnore(value);
      }
    }

    private static ICalibrationParameterIgnoreWarningProxy GetIgnoreWarningProxyObject(ICalibrationParameterProxy proxyObject)
    {
      return ICalibrationParameterProxy.getCalibrationParameterIgnoreWarning(proxyObject);
    }

    /// <summary>
    /// Gets the proxy object for Calibration Parameter.
    /// </summary>
    public ICalibrationParameterProxy ProxyObject 
    {
        get
        {
            return this.proxyObject;
        }
        private set
        {
            this.proxyObject = value;
        }
    }

    /// <summary>
    /// Needed after the driver changes the value on its own, because the getter returns only the
    /// cached copy.
    /// </summary>
    public void UpdateFromProxy()
    {
      base.Ignore = CalibrationParameterIgnoreWarning.GetIgnoreWarningProxyObject(this.ProxyObject).getIgnore();
    }
  }
}
