/*
 * Pairs CalibrationParameterType values with their proxy enum values in a MappingTable.
 * MapCalibrationParameters turns API parameters into a driver vector by unwrapping the proxy
 * object that each one holds.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using global::Brimeto.Ssi.DriverCommon;
  using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;
  using global::Brimeto.Ssi.Interfaces.Calibration;

  /// <summary>
  /// Maps the CalibrationParameterTypeProxy to/from their respective API classes.
  /// </summary>
  public class CalibrationParameterMap : MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>
  {
    protected override void Fill()
    {
      // IgnoreWarning is the only pair, so any other type has no mapping.
      this.Add(CalibrationParameterType.IgnoreWarning, CalibrationParameterTypeProxy.CPT_IgnoreWarning);
    }

    /// <summary>
    /// Converts the passed ICalibrationParameters to its proxy object
    /// </summary>
    /// <param name="parameters">list of ICalibrationParmeters</param>
    /// <returns>ICalibrationParameterVector</returns>
    public ICalibrationParameterVector MapCalibrationParameters(IEnumerable<ICalibrationParameter> parameters)
    {
      ICalibrationParameterVector proxyCalibrationParameters = new ICalibrationParameterVector();

      // The as cast gives null for a parameter that is not an IProxyObjectHolder, and also for a
      // null element. Order is kept: two IgnoreWarning wrappers give a two-entry vector of their
      // proxy objects. An empty input gives an empty vector.
      foreach (IProxyObjectHolder<ICalibrationParameterProxy> typedHolder in parameters.Select(calibrationParameter => calibrationParameter as IProxyObjectHolder<ICalibrationParameterProxy>))
      {
        if (typedHolder == null)
        {
          // Throws on the first such element, and the vector built so far is discarded.
          throw new ArgumentException("Unknown CalibrationParameter subclass", "parameters");
        }

        proxyCalibrationParameters.Add(typedHolder.ProxyObject);
      }

      return proxyCalibrationParameters;
    }
  }
}
