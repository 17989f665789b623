using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Collimation error of the green high-power laser found by a calibration. The driver reports
    /// a horizontal and a vertical angle [rad]; the offset of the result is the horizontal one.
    /// </summary>
    public class CalibrationResultGreenHighPowerLaserCollimationError : ICalibrationResultGreenHighPowerLaserCollimationError
    {
        public CalibrationResultGreenHighPowerLaserCollimationError(double horizontalAngle, double verticalAngle)
        {
            Offset = horizontalAngle;
        }

        /// <summary>
        /// Always reports the green high-power laser collimation error result type.
        /// </summary>
        public CalibrationResultType CalibrationResultType
        {
            get { return CalibrationResultTypeTotalStation.GreenHighPowerLaserCollimationError; }
        }

        public double Offset { get; private set; }
    }
}
