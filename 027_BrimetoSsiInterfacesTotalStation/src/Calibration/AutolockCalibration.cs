using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Autolock calibration class
    /// </summary>
    public abstract class AutolockCalibration : CalibrationContainer
    {
        /// <summary>
        /// Autolock calibration type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationTypeTotalStation.Autolock; } }

        /// <summary>
        /// Step 1 in autolock calibration
        /// (aim to target on Face 1)
        /// </summary>
        public ICalibrationStep Step1AimToTarget { get; protected set; }
    
        /// <summary>
        /// Step 2 in autolock calibration
        /// (measure)
        /// </summary>
        public ICalibrationStepAutomatic Step2MeasureOnFace1 { get; protected set; }
    
        /// <summary>
        /// Step 3 in autolock calibration
        /// (change face)
        /// </summary>
        public ICalibrationStepAutomatic Step3ChangeFace { get; protected set; }
    
        /// <summary>
        /// Step 4 in autolock calibration
        /// (aim to target on Face 2)
        /// </summary>
        public ICalibrationStep Step4AimToTarget { get; protected set; }
    
        /// <summary>
        /// Step 5 in autolock calibration
        /// (measure)
        /// </summary>
        public ICalibrationStepAutomatic Step5MeasureOnFace2 { get; protected set; }
    
        /// <summary>
        /// Step 6 in autolock calibration
        /// (results)
        /// </summary>
        public ICalibrationStepResult Step6Results { get; protected set; }
    }
}
