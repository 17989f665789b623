using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Automatic Autolock calibration class
    /// </summary>
    public abstract class AutolockCalibrationAutomatic : CalibrationContainer
    {
        /// <summary>
        /// Autolock calibration type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationTypeTotalStation.AutolockAutomatic; } }

        /// <summary>
        /// Step 1 in autolock calibration
        /// (aim to target on Face 1)
        /// </summary>
        public ICalibrationStep Step1AimToTarget { get; protected set; }
    
        /// <summary>
        /// Step 2 in autolock calibration
        /// (measure)
        /// </summary>
        public ICalibrationStepAutomatic Step2AutlockCalibration { get; protected set; }

        /// <summary>
        /// Step 3 in autolock calibration
        /// (results)
        /// </summary>
        public ICalibrationStepResult Step3Results { get; protected set; }
    }
}
