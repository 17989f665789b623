using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Autofocus offset calibration result
    /// </summary>
    public interface ICalibrationResultAutoFocusOffset : ICalibrationResult
    {
        /// <summary>
        /// Autofocus offset on face 1 [m]
        /// </summary>
        double OffsetFace1 { get; }

        /// <summary>
        /// Autofocus offset on face 2 [m]
        /// </summary>
        double OffsetFace2 { get; }
    }
}
