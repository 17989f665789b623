namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Tilt sensor calibration.
    /// </summary>
    public abstract class TiltSensorCalibration : CalibrationContainer
    {
        /// <summary>
        /// Tilt sensor calibration type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationType.TiltSensorCalibration; } }

        /// <summary>
        /// Step 1 in tilt sensor calibration (calibrate)
        /// </summary>
        public ICalibrationStepAutomatic Step1Calibrate { get; protected set; }
    }
}
