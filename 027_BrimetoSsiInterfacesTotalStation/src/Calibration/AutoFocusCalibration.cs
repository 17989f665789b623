using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Autofocus calibration class
    /// </summary>
    public abstract class AutoFocusCalibration : CalibrationContainer
    {
        /// <summary>
        /// Autofocus calibration type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationTypeTotalStation.AutoFocus; } }

        /// <summary>
        /// Step 1 in autofocus calibration
        /// (aim and adjust focus at Face 1)
        /// </summary>
        public ICalibrationStepManual Step1AdjustFocus { get; protected set; }

        /// <summary>
        /// Step 2 in autofocus calibration
        /// (measure)
        /// </summary>
        public ICalibrationStepAutomatic Step2MeasureOnFace1 { get; protected set; }
    
        /// <summary>
        /// Step 3 in autofocus calibration
        /// (change face)
        /// </summary>
        public ICalibrationStepAutomatic Step3ChangeFace { get; protected set; }

        /// <summary>
        /// Step 4 in autofocus calibration
        /// (aim and adjust focus at Face 2)
        /// </summary>
        public ICalibrationStepManual Step4AdjustFocus { get; protected set; }

        /// <summary>
        /// Step 5 in autofocus calibration
        /// (measure)
        /// </summary>
        public ICalibrationStepAutomatic Step5MeasureOnFace2 { get; protected set; }
    
        /// <summary>
        /// Step 6 in autofocus calibration
        /// (results)
        /// </summary>
        public ICalibrationStepResult Step6Result { get; protected set; }

        /// <summary>
        /// Step 7 in autofocus calibration
        /// (apply results)
        /// </summary>
        public ICalibrationStepAutomatic Step7ApplyResults { get; protected set; }
    }
}
