/*
 * Holds a horizontal and a vertical angle as a property tagged Calibration, fixed at construction.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class CameraImagePropertyCalibration : ICameraImagePropertyCalibration
    {
        /// <summary>
        /// The first argument becomes HorizontalAngle and the second VerticalAngle; neither is
        /// checked.
        /// </summary>
        public CameraImagePropertyCalibration(double ha, double va)
        {
            HorizontalAngle = ha;
            VerticalAngle = va;
        }

        public double HorizontalAngle { get; private set; }

        public double VerticalAngle { get; private set; }

        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.Calibration; }
        }
    }
}
