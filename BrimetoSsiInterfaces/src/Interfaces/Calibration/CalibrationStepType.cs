namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Kind of a calibration step.
    /// </summary>
    public enum CalibrationStepType
    {
        /// <summary>
        /// The step needs an action of the user (see <see cref="ICalibrationStepManual"/>).
        /// </summary>
        Manual,

        /// <summary>
        /// The step is done by the instrument (see <see cref="ICalibrationStepAutomatic"/>).
        /// </summary>
        Automatic,

        /// <summary>
        /// The step reports the calibration results (see <see cref="ICalibrationStepResult"/>).
        /// </summary>
        Result
    }
}
