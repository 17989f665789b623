using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Autolock reset calibration class
    /// </summary>
    public abstract class AutolockCalibrationReset : CalibrationContainer
    {
        /// <summary>
        /// Autolock reset calibration type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationTypeTotalStation.AutolockReset; } }

        /// <summary>
        /// Step 1 in automatic autolock calibration
        /// (calibration)
        /// </summary>
        public ICalibrationStepAutomatic Step1ResetCalibration { get; protected set; }
    }
}
