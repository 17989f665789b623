namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Calibration parameter holding the validity period of a calibration.
    /// </summary>
    public interface ICalibrationParameterValidityPeriod : ICalibrationParameter
    {
        /// <summary>
        /// Gets or sets the validity period in hours.
        /// </summary>
        int Hours { get; set; }
    }
}
