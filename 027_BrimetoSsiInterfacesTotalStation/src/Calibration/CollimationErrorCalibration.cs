using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Collimation error calibration
    /// </summary>
    public abstract class CollimationErrorCalibration : CalibrationContainer
    {
        /// <summary>
        /// Collimation error calibration type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationTypeTotalStation.CollimationError; } }

        /// <summary>
        /// Step 1 in collimation error calibration
        /// (inspect the target)
        /// </summary>
        public ICalibrationStepManual Step1MeasureLoop { get; protected set; }
    
        /// <summary>
        /// Step 2 in collimation error calibration
        /// (results)
        /// </summary>
        public ICalibrationStepResult Step2Results { get; protected set; }
    }
}
