namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A calibration step that reports the calibration results.
    /// </summary>
    public interface ICalibrationStepResult : ICalibrationStep
    {
        /// <summary>
        /// Checks whether a result of the given type exists.
        /// </summary>
        /// <param name="type">The result type.</param>
        /// <returns>True when a result of that type exists.</returns>
        bool HasCalibrationResult(CalibrationResultType type);

        /// <summary>
        /// Gets the result of the given typed result type.
        /// </summary>
        /// <typeparam name="TCalibrationResult">Type of the result.</typeparam>
        /// <param name="type">The result type.</param>
        /// <returns>The result, or null if there is none.</returns>
        TCalibrationResult GetCalibrationResult<TCalibrationResult>(CalibrationResultType<TCalibrationResult> type) where TCalibrationResult : class, ICalibrationResult;

        /// <summary>
        /// Gets the result of the given result type.
        /// </summary>
        /// <param name="type">The result type.</param>
        /// <returns>The result, or null if there is none.</returns>
        ICalibrationResult GetCalibrationResult(CalibrationResultType type);
    }
}
