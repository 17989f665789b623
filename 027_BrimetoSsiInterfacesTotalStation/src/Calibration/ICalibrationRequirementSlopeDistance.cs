using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Calibration requirement type
    /// Slope distance
    /// </summary>
    public interface ICalibrationRequirementSlopeDistance
        : ICalibrationRequirement
    {
        /// <summary>
        /// Minimum required slope distance [m]
        /// </summary>
        double SlopeDistanceMin { get; }

        /// <summary>
        /// Maximum required slope distance [m]
        /// </summary>
        double SlopeDistanceMax { get; }
    }
}
