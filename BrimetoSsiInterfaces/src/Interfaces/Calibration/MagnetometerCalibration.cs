namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Magnetometer calibration.
    /// </summary>
    public abstract class MagnetometerCalibration : CalibrationContainer
    {
        /// <summary>
        /// Magnetometer calibration type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationType.MagnetometerCalibration; } }

        /// <summary>
        /// Step 1 in magnetometer calibration (rotate the sensor in all three axes)
        /// </summary>
        public ICalibrationStepManual Step1Rotate3D { get; protected set; }
    }
}
