namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A result of a calibration.
    /// </summary>
    public interface ICalibrationResult
    {
        /// <summary>
        /// Gets the type of the result.
        /// </summary>
        CalibrationResultType CalibrationResultType { get; }
    }
}
