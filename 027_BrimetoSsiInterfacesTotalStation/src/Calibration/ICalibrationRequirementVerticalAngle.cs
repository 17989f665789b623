using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// vertical angle calibration requirement
    /// </summary>
    public interface ICalibrationRequirementVerticalAngle 
        : ICalibrationRequirement
    {
        /// <summary>
        /// Minimum required vertical angle [rad]
        /// </summary>
        double VerticalAngleMin { get; }

        /// <summary>
        /// Maximum required vertical angle [rad]
        /// </summary>
        double VerticalAngleMax { get; }
    }
}
