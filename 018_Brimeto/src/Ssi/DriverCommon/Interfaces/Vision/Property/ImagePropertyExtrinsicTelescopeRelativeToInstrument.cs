/*
 * Keeps three position values and three rotation values, along X, Y and Z, for the telescope
 * relative to the instrument, and exposes them read-only through
 * IImagePropertyExtrinsicTelescopeRelativeToInstrument. Unlike the camera and Edm classes, the
 * members carry no prefix, but the layout and argument order are the same. Values are fixed at
 * construction because only the constructor uses the private setters.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property {
    public class ImagePropertyExtrinsicTelescopeRelativeToInstrument : IImagePropertyExtrinsicTelescopeRelativeToInstrument {
        private double _positionX;
        private double _positionY;
        private double _positionZ;
        private double _rotationX;
        private double _rotationY;
        private double _rotationZ;

        /// <summary>
        /// No validation is done: NaN, infinity or any sign is stored unchanged, and positions must
        /// come before rotations in the call.
        /// </summary>
        public ImagePropertyExtrinsicTelescopeRelativeToInstrument(double positionX, double positionY, double positionZ, double rotationX, double rotationY, double rotationZ) {
            PositionX = positionX;
            PositionY = positionY;
            PositionZ = positionZ;
            RotationX = rotationX;
            RotationY = rotationY;
            RotationZ = rotationZ;
        }

        public ImagingPropertyType ImagingPropertyType {
            get { return ImagingPropertyType.TelescopeRelativeToInstrument; }
        }

        public double PositionX {
            get { return _positionX; }
            private set { _positionX = value; }
        }

        public double PositionY {
            get { return _positionY; }
            private set { _positionY = value; }
        }

        public double PositionZ {
            get { return _positionZ; }
            private set { _positionZ = value; }
        }

        public double RotationX {
            get { return _rotationX; }
            private set { _rotationX = value; }
        }

        public double RotationY {
            get { return _rotationY; }
            private set { _rotationY = value; }
        }

        public double RotationZ {
            get { return _rotationZ; }
            private set { _rotationZ = value; }
        }
    }
}
