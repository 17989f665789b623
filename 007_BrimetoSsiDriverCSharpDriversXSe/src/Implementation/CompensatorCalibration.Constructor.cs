using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
  internal partial class CompensatorCalibration
  {
    /// <summary>
    /// One automatic step runs the tilt and field calibration; canceling it cancels the running
    /// instrument task.
    /// </summary>
    public CompensatorCalibration(XSeriesSensorImpl sensor, SsiCalibrationBase calibrationBase)
    {
      _sensor = sensor;
      _calibrationBase = calibrationBase;

      var step = new CalibrationStepAutomatic(AutomaticAction.Measure, DoCalibration);
      step.SetCancelAction(CancelAction);
      Step1Calibrate = step;

      _runner = new CalibrationRunner(OnCalibrationStepChanged, step);
    }
  }
}
