namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Action the instrument does in an automatic calibration step.
    /// </summary>
    public enum AutomaticAction
    {
        /// <summary>
        /// Initiate the calibration.
        /// </summary>
        Initiate,

        /// <summary>
        /// Aim to the target.
        /// </summary>
        AimToTarget,

        /// <summary>
        /// Measure.
        /// </summary>
        Measure,

        /// <summary>
        /// Change the face.
        /// </summary>
        ChangeFace,

        /// <summary>
        /// Calibrate the tilt sensor (compensator).
        /// </summary>
        CalibrateTilt,

        /// <summary>
        /// Reset the calibration.
        /// </summary>
        ResetCalibration,

        /// <summary>
        /// Apply the calibration results.
        /// </summary>
        ApplyResults,

        /// <summary>
        /// Wait for the step.
        /// </summary>
        WaitForStep,

        /// <summary>
        /// A step without a visible action.
        /// </summary>
        Silent
    }
}
