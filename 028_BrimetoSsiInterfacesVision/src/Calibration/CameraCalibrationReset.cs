using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.Vision.Calibration
{
    /// <summary>
    /// Camera reset calibration class
    /// </summary>
    public abstract class CameraCalibrationReset : CalibrationContainer
    {
        /// <summary>
        /// Camera reset calibration type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationTypeVision.CameraReset; } }

        /// <summary>
        /// Step 1 in camera reset calibration
        /// (reset of the calibration)
        /// </summary>
        public ICalibrationStepAutomatic Step1ResetCalibration { get; protected set; }
    }
}
