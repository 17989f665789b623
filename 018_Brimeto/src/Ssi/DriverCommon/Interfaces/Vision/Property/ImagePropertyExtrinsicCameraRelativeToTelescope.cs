/*
 * Holds six numbers given once at construction (three camera positions and three camera rotations
 * along X, Y and Z) and exposes them read-only through
 * IImagePropertyExtrinsicCameraRelativeToTelescope. Only the constructor calls the private
 * setters, so an instance does not change after it is built. ImagingPropertyType returns a
 * constant tag that tells code holding the interface which kind of property this is.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property {
    public class ImagePropertyExtrinsicCameraRelativeToTelescope : IImagePropertyExtrinsicCameraRelativeToTelescope {
        private double _cameraPositionX;
        private double _cameraPositionY;
        private double _cameraPositionZ;
        private double _cameraRotationX;
        private double _cameraRotationY;
        private double _cameraRotationZ;

        /// <summary>
        /// Arguments are stored exactly as passed, with no range or NaN check. Positions come
        /// first, then rotations, each in X, Y, Z order.
        /// </summary>
        public ImagePropertyExtrinsicCameraRelativeToTelescope(double cameraPositionX, double cameraPositionY, double cameraPositionZ, double cameraRotationX, double cameraRotationY, double cameraRotationZ) {
            CameraPositionX = cameraPositionX;
            CameraPositionY = cameraPositionY;
            CameraPositionZ = cameraPositionZ;
            CameraRotationX = cameraRotationX;
            CameraRotationY = cameraRotationY;
            CameraRotationZ = cameraRotationZ;
        }

        /// <summary>
        /// Constant for every instance, and each class in this set returns a different member.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType {
            get { return ImagingPropertyType.CameraRelativeToTelescope; }
        }

        public double CameraPositionX {
            get { return _cameraPositionX; }
            private set { _cameraPositionX = value; }
        }

        public double CameraPositionY {
            get { return _cameraPositionY; }
            private set { _cameraPositionY = value; }
        }

        public double CameraPositionZ {
            get { return _cameraPositionZ; }
            private set { _cameraPositionZ = value; }
        }

        public double CameraRotationX {
            get { return _cameraRotationX; }
            private set { _cameraRotationX = value; }
        }

        public double CameraRotationY {
            get { return _cameraRotationY; }
            private set { _cameraRotationY = value; }
        }

        public double CameraRotationZ {
            get { return _cameraRotationZ; }
            private set { _cameraRotationZ = value; }
        }
    }
}
