using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Collimation error calibration result.
    /// </summary>
    public interface ICalibrationResultCollimationError : ICalibrationResult
    {
    }
}
