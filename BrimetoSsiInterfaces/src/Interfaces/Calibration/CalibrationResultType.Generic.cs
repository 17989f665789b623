namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Identifies a specific kind of calibration result.
    /// </summary>
    /// <typeparam name="TCalibrationResult">Type of the calibration result this id identifies.</typeparam>
    public class CalibrationResultType<TCalibrationResult> : CalibrationResultType where TCalibrationResult : ICalibrationResult
    {
        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        public CalibrationResultType(string name) : base(name)
        {
        }
    }
}
