namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Magnetometer alignment.
    /// </summary>
    public abstract class MagnetometerAlignment : CalibrationContainer
    {
        /// <summary>
        /// Magnetometer alignment type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationType.MagnetometerAlignment; } }

        /// <summary>
        /// Step 1 in magnetometer alignment (rotate the sensor)
        /// </summary>
        public ICalibrationStepManual Step1Rotate { get; protected set; }
    }
}
