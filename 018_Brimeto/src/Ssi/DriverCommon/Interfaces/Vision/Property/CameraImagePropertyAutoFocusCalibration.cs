/*
 * Carries two autofocus calibration offsets, one per face, as a property tagged
 * AutoFocusCalibration; both are set only by the constructor.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class CameraImagePropertyAutoFocusCalibration : ICameraImagePropertyAutoFocusCalibration
    {
        /// <summary>
        /// Both values are stored as given, with no range check.
        /// </summary>
        public CameraImagePropertyAutoFocusCalibration(double offsetFace1, double offsetFace2)
        {
            OffsetFace1 = offsetFace1;
            OffsetFace2 = offsetFace2;
        }

        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.AutoFocusCalibration; }
        }

        public double OffsetFace1 { get; private set; }

        public double OffsetFace2 { get; private set; }
    }
}
