/*
 * Holds one slope distance as a double, set by the constructor and only readable through the
 * property, under the SlopeDistance tag. NaN or negative values are stored unchanged.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property {
    public class ImagePropertySlopeDistance : IImagePropertySlopeDistance {
        private double _slopeDistance;

        public ImagePropertySlopeDistance(double slopeDistance) {
            SlopeDistance = slopeDistance;
        }

        public ImagingPropertyType ImagingPropertyType {
            get { return ImagingPropertyType.SlopeDistance; }
        }

        public double SlopeDistance {
            get { return _slopeDistance; }
            private set { _slopeDistance = value; }
        }
    }
}
