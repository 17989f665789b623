/*
 * Wraps a single integer zoom step, fixed once the object is constructed and tagged
 * OpticalZoomStep. Any int, including zero or a negative value, is stored as given.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property {
    public class ImagePropertyOpticalZoomStep : IImagePropertyOpticalZoomStep {

        private int _zoomStep;

        public ImagePropertyOpticalZoomStep(int zoomStep) {
            ZoomStep = zoomStep;
        }

        public ImagingPropertyType ImagingPropertyType {
            get { return ImagingPropertyType.OpticalZoomStep; }
        }

        public int ZoomStep {
            get { return _zoomStep; }
            private set { _zoomStep = value; }
        }
    }
}
