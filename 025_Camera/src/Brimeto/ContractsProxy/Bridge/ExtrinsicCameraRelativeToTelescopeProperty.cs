using Brimeto.Contracts.SpatialImaging;
using Brimeto.ContractsProxy.Wrapper;

namespace Brimeto.ContractsProxy.Bridge
{
    /// <summary>
    /// Position and rotation of the camera relative to the telescope, copied from a native contract property.
    /// </summary>
    public class ExtrinsicCameraRelativeToTelescopeProperty : IExtrinsicCameraRelativeToTelescopeProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="ExtrinsicCameraRelativeToTelescopeProperty"/> with the values the contract proxy holds now.
        /// </summary>
        /// <param name="proxy">The native contract property.</param>
        public ExtrinsicCameraRelativeToTelescopeProperty(IExtrinsicCameraRelativeToTelescopePropertyProxy proxy)
        {
            CameraPositionX = proxy.getCameraPositionX();
            CameraPositionY = proxy.getCameraPositionY();
            CameraPositionZ = proxy.getCameraPositionZ();
            CameraRotationX = proxy.getCameraRotationX();
            CameraRotationY = proxy.getCameraRotationY();
            CameraRotationZ = proxy.getCameraRotationZ();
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
