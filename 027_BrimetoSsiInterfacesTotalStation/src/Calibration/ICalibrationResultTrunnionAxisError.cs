using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Trunnion axis error calibration result.
    /// </summary>
    public interface ICalibrationResultTrunnionAxisError : ICalibrationResult
    {
    }
}
