namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A parameter handed to a calibration run.
    /// </summary>
    public interface ICalibrationParameter
    {
        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        CalibrationParameterType Type { get; }
    }
}
