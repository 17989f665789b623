/*
 * Reports the camera's pixel size as a property tagged CameraSpecs, fixed once constructed.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyCameraSpecs : IImagePropertyCameraSpecs
    {
        /// <summary>
        /// The value is stored unchecked; zero or negative sizes are not rejected.
        /// </summary>
        public ImagePropertyCameraSpecs(double pixelSize)
        {
            PixelSize = pixelSize;
        }

        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.CameraSpecs; }
        }
        
        public double PixelSize { get; private set; }
    }
}
