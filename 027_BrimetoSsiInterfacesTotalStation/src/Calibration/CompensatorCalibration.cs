using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Compensator calibration class
    /// </summary>
    public abstract class CompensatorCalibration : CalibrationContainer
    {
        /// <summary>
        /// Compensator calibration type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationTypeTotalStation.Compensator; } }

        /// <summary>
        /// Step 1 in compensator calibration
        /// (calibrate)
        /// </summary>
        public ICalibrationStepAutomatic Step1Calibrate { get; protected set; }
    }
}
