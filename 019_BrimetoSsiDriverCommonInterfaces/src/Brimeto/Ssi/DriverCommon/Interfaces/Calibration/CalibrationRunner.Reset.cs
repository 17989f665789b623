using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    public partial class CalibrationRunner
    {
        /// <summary>
        /// Resets all steps of the runner.
        /// </summary>
        private void Reset()
        {
            foreach (ICalibrationStep step in _machineCalibrationSteps)
            {
                step.Reset();
            }
        }
    }
}
