using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Green high power laser collimation error result
    /// </summary>
    public interface ICalibrationResultGreenHighPowerLaserCollimationError : ICalibrationResult
    {
        /// <summary>
        /// Collimation error angle offset [rad]
        /// </summary>
        double Offset { get; }
    }
}
