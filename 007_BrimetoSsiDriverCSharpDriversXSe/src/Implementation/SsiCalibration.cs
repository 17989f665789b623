/*
 * Exposes the instrument's calibrations to the common calibration base, and the only one is the
 * compensator calibration. The base passes itself to that calibration, which sets and clears its
 * active calibration type while running.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
  internal class SsiCalibration : SsiCalibrationBase
  {
    private readonly CompensatorCalibration _compensatorCalibration;

    public SsiCalibration(XSeriesSensorImpl sensor)
    {
      _compensatorCalibration = new CompensatorCalibration(sensor, this);
    }

    protected override IEnumerable<CalibrationContainer> Calibrations
    {
      get { yield return _compensatorCalibration; }
    }
  }
}
