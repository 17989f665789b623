/*
 * Wraps the Edm's three positions and three rotations relative to the telescope, along X, Y and Z,
 * set once by the constructor and read through IImagePropertyExtrinsicEdmRelativeToTelescope. The
 * setters are private and used only in the constructor, so the values cannot change afterwards.
 * The ImagingPropertyType tag is constant, so code that holds only the interface can tell this
 * record apart from the camera and instrument ones.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property {
    public class ImagePropertyExtrinsicEdmRelativeToTelescope : IImagePropertyExtrinsicEdmRelativeToTelescope {
        private double _edmPositionX;
        private double _edmPositionY;
        private double _edmPositionZ;
        private double _edmRotationX;
        private double _edmRotationY;
        private double _edmRotationZ;

        /// <summary>
        /// Values are copied in as given, unchecked. The argument order is positions X, Y, Z, then
        /// rotations X, Y, Z, so swapping two doubles still compiles and goes unnoticed.
        /// </summary>
        public ImagePropertyExtrinsicEdmRelativeToTelescope(double edmPositionX, double edmPositionY, double edmPositionZ, double edmRotationX, double edmRotationY, double edmRotationZ) {
            EdmPositionX = edmPositionX;
            EdmPositionY = edmPositionY;
            EdmPositionZ = edmPositionZ;
            EdmRotationX = edmRotationX;
            EdmRotationY = edmRotationY;
            EdmRotationZ = edmRotationZ;
        }

        public ImagingPropertyType ImagingPropertyType {
            get { return ImagingPropertyType.EdmRelativeToTelescope; }
        }

        public double EdmPositionX {
            get { return _edmPositionX; }
            private set { _edmPositionX = value; }
        }

        public double EdmPositionY {
            get { return _edmPositionY; }
            private set { _edmPositionY = value; }
        }

        public double EdmPositionZ {
            get { return _edmPositionZ; }
            private set { _edmPositionZ = value; }
        }

        public double EdmRotationX {
            get { return _edmRotationX; }
            private set { _edmRotationX = value; }
        }

        public double EdmRotationY {
            get { return _edmRotationY; }
            private set { _edmRotationY = value; }
        }

        public double EdmRotationZ {
            get { return _edmRotationZ; }
            private set { _edmRotationZ = value; }
        }
    }
}
