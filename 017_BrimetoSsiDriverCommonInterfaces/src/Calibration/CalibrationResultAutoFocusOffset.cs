using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Autofocus offsets found by a calibration, on face 1 and face 2 [m]. The values are stored
    /// as given.
    /// </summary>
    public class CalibrationResultAutoFocusOffset : ICalibrationResultAutoFocusOffset
    {
        public CalibrationResultAutoFocusOffset(double offsetFace1, double offsetFace2)
        {
            OffsetFace1 = offsetFace1;
            OffsetFace2 = offsetFace2;
        }

        /// <summary>
        /// Always reports the autofocus offset result type.
        /// </summary>
        public CalibrationResultType CalibrationResultType
        {
            get { return CalibrationResultTypeTotalStation.AutoFocusOffset; }
        }

        public double OffsetFace1 { get; private set; }

        public double OffsetFace2 { get; private set; }
    }
}
