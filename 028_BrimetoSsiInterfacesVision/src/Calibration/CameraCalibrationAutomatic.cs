using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.Vision.Calibration
{
    /// <summary>
    /// Camera automatic calibration class
    /// </summary>
    public abstract class CameraCalibrationAutomatic : CalibrationContainer
    {
        /// <summary>
        /// Camera automatic calibration type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationTypeVision.CameraAutomatic; } }

        /// <summary>
        /// Step 1 in camera automatic calibration
        /// (aim the instrument towards the target)
        /// </summary>
        public ICalibrationStepManual Step1AimToTarget { get; protected set; }

        /// <summary>
        /// Step 2 in camera automatic calibration
        /// (automatic measurements)
        /// </summary>
        public ICalibrationStepAutomatic Step2Measure { get; protected set; }

        /// <summary>
        /// Step 3 in camera automatic calibration
        /// (calibration summary)
        /// </summary>
        public ICalibrationStepResult Step3Result { get; protected set; }

        /// <summary>
        /// Step 4 in camera automatic calibration
        /// (the calibration results are applied)
        /// </summary>
        public ICalibrationStepAutomatic Step4ApplyResults { get; protected set; }
    }
}
