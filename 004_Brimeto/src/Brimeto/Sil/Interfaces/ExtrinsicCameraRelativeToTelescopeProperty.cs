using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Sil.Interfaces
{
    /// <summary>
    /// Local value holder for the position and rotation of the camera relative to the telescope (rotations in radians).
    /// </summary>
    public class ExtrinsicCameraRelativeToTelescopeProperty : IExtrinsicCameraRelativeToTelescopeProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="ExtrinsicCameraRelativeToTelescopeProperty"/>
        /// </summary>
        public ExtrinsicCameraRelativeToTelescopeProperty(double cameraPositionX, double cameraPositionY, double cameraPositionZ, double cameraRotationX, double cameraRotationY, double cameraRotationZ)
        {
            CameraPositionX = cameraPositionX;
            CameraPositionY = cameraPositionY;
            CameraPositionZ = cameraPositionZ;
            CameraRotationX = cameraRotationX;
            CameraRotationY = cameraRotationY;
            CameraRotationZ = cameraRotationZ;
        }

        /// <summary>
        /// Gets the position along the X axis.
        /// </summary>
        public double CameraPositionX { get; private set; }

        /// <summary>
        /// Gets the position along the Y axis.
        /// </summary>
        public double CameraPositionY { get; private set; }

        /// <summary>
        /// Gets the position along the Z axis.
        /// </summary>
        public double CameraPositionZ { get; private set; }

        /// <summary>
        /// Gets the rotation about the X axis.
        /// </summary>
        public double CameraRotationX { get; private set; }

        /// <summary>
        /// Gets the rotation about the Y axis.
        /// </summary>
        public double CameraRotationY { get; private set; }

        /// <summary>
        /// Gets the rotation about the Z axis.
        /// </summary>
        public double CameraRotationZ { get; private set; }
    }
}
