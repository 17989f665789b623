using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Trunnion axis error found by a calibration, as an angle [rad]. The value is stored as given.
    /// </summary>
    public class CalibrationResultTrunnionAxisError : ICalibrationResultTrunnionAxisError
    {
        public CalibrationResultTrunnionAxisError(double angle)
        {
            Angle = angle;
        }

        /// <summary>
        /// Always reports the trunnion axis error result type.
        /// </summary>
        public CalibrationResultType CalibrationResultType
        {
            get { return CalibrationResultTypeTotalStation.TrunnionAxisError; }
        }

        public double Angle { get; private set; }
    }
}
