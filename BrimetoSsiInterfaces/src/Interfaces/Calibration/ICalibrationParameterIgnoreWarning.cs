namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Calibration parameter telling whether warnings are ignored.
    /// </summary>
    public interface ICalibrationParameterIgnoreWarning : ICalibrationParameter
    {
        /// <summary>
        /// Gets or sets whether calibration warnings are ignored.
        /// </summary>
        bool Ignore { get; set; }
    }
}
