/*
 * Carries one Quality double for JPEG settings, set in the constructor and stored without a range
 * check, and tagged JpegSettings for code that holds IImagePropertyJpegSettings.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property {
    public class ImagePropertyJpegSettings : IImagePropertyJpegSettings {
        private double _quality;

        public ImagePropertyJpegSettings(double quality) {
            Quality = quality;
        }

        public ImagingPropertyType ImagingPropertyType {
            get { return ImagingPropertyType.JpegSettings; }
        }

        public double Quality {
            get { return _quality; }
            private set { _quality = value; }
        }
    }
}
