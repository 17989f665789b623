/*
 * Holds a slope distance calibration requirement as a fixed minimum and maximum pair. Its
 * requirement type is always the total station slope distance type.
 */
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    public class CalibrationRequirementSlopeDistance : ICalibrationRequirementSlopeDistance
    {
        /// <summary>
        /// The minimum comes first and the maximum second. Both are stored exactly as passed, and
        /// nothing here compares them.
        /// </summary>
        public CalibrationRequirementSlopeDistance(double slopeDistanceMin, double slopeDistanceMax)
        {
            SlopeDistanceMax = slopeDistanceMax;
            SlopeDistanceMin = slopeDistanceMin;
        }

        /// <summary>
        /// Always the same value, whatever bounds were given, so callers can use it to pick the
        /// right requirement interface.
        /// </summary>
        public CalibrationRequirementType Type
        {
            get { return CalibrationRequirementTypeTotalstation.SlopeDistance; }
        }

        public double SlopeDistanceMin { get; private set; }
        public double SlopeDistanceMax { get; private set; }
    }
}
