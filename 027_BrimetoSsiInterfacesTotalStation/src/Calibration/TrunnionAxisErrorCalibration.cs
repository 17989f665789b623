using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Trunnioon axis error calibration class
    /// </summary>
    public abstract class TrunnionAxisErrorCalibration : CalibrationContainer
    {
        /// <summary>
        /// Trunnion axis error calibration type
        /// </summary>
        public override CalibrationType Type { get { return CalibrationTypeTotalStation.TrunnionAxisError; } }

        /// <summary>
        /// Step 1 in Trunnion axis error calibration
        /// (inspect the target)
        /// </summary>
        public ICalibrationStepManual Step1MeasureLoop { get; protected set; }
    
        /// <summary>
        /// Step 2 in Trunnion axis error calibration
        /// (results)
        /// </summary>
        public ICalibrationStepResult Step2Results { get; protected set; }
    }
}
