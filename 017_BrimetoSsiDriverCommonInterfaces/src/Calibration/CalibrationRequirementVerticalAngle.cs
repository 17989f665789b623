/*
 * Holds a vertical angle calibration requirement as a fixed minimum and maximum pair. Its
 * requirement type is always the total station vertical angle type.
 */
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    public class CalibrationRequirementVerticalAngle : ICalibrationRequirementVerticalAngle
    {
        /// <summary>
        /// The minimum comes first and the maximum second. Both are stored exactly as passed, and
        /// nothing here compares them.
        /// </summary>
        public CalibrationRequirementVerticalAngle(double verticalAngleMin, double verticalAngleMax)
        {
            VerticalAngleMin = verticalAngleMin;
            VerticalAngleMax = verticalAngleMax;
        }

        /// <summary>
        /// Always the same value, whatever bounds were given, so callers can use it to pick the
        /// right requirement interface.
        /// </summary>
        public CalibrationRequirementType Type
        {
            get { return CalibrationRequirementTypeTotalstation.VerticalAngle; }
        }

        public double VerticalAngleMin { get; private set; }

        public double VerticalAngleMax { get; private set; }
    }
}
