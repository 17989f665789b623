using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Green high power laser collimation error calibration class
    /// </summary>
    public abstract class GreenHighPowerLaserCalibration : CalibrationContainer
    {
        /// <summary>
        /// Green high power laser collimation error calibration type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationTypeTotalStation.GreenHighPowerLaser; } }

        /// <summary>
        /// Step 1 in calibration
        /// (calibrate tilt)
        /// </summary>
        public ICalibrationStepAutomatic Step01CalibrateTilt { get; protected set; }

        /// <summary>
        /// Step 2 in calibration
        /// (initiate)
        /// </summary>
        public ICalibrationStepAutomatic Step02Initiate { get; protected set; }

        /// <summary>
        /// Step 3 in calibration
        /// (aim to target)
        /// </summary>
        public ICalibrationStepManual Step03AimToTarget { get; protected set; }
    
        /// <summary>
        /// Step 4 in calibration
        /// (measure red laser)
        /// </summary>
        public ICalibrationStepAutomatic Step04MeasureRedLaserOnFace1 { get; protected set; }
    
        /// <summary>
        /// Step 5 in calibration
        /// (change to face 2)
        /// </summary>
        public ICalibrationStepAutomatic Step05ChangeToFace2 { get; protected set; }

        /// <summary>
        /// Step 6 in calibration
        /// (aim to target)
        /// </summary>
        public ICalibrationStepManual Step06AimToTarget { get; protected set; }
    
        /// <summary>
        /// Step 7 in calibration
        /// (measure green laser)
        /// </summary>
        public ICalibrationStepAutomatic Step07MeasureGreenLaserOnFace2 { get; protected set; }
    
        /// <summary>
        /// Step 8 in calibration
        /// (change face 1)
        /// </summary>
        public ICalibrationStepAutomatic Step08ChangeToFace1 { get; protected set; }

        /// <summary>
        /// Step 9 in calibration
        /// (aim to target)
        /// </summary>
        public ICalibrationStepManual Step09AimToTarget { get; protected set; }
    
        /// <summary>
        /// Step 10 in calibration
        /// (measure green laser)
        /// </summary>
        public ICalibrationStepAutomatic Step10MeasureGreenLaserOnFace1 { get; protected set; }

        /// <summary>
        /// Step 11 in calibration
        /// (results)
        /// </summary>
        public ICalibrationStepResult Step11Results { get; protected set; }
    }
}
