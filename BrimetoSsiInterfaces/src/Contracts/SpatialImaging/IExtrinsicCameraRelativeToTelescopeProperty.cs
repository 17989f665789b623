namespace Brimeto.Contracts.SpatialImaging
{
    /// <summary>
    /// Position and rotation of the camera relative to the telescope.
    /// </summary>
    public interface IExtrinsicCameraRelativeToTelescopeProperty
    {
        /// <summary>
        /// Gets the position along the X axis.
        /// </summary>
        double CameraPositionX { get; }

        /// <summary>
        /// Gets the position along the Y axis.
        /// </summary>
        double CameraPositionY { get; }

        /// <summary>
        /// Gets the position along the Z axis.
        /// </summary>
        double CameraPositionZ { get; }

        /// <summary>
        /// Gets the rotation about the X axis.
        /// </summary>
        double CameraRotationX { get; }

        /// <summary>
        /// Gets the rotation about the Y axis.
        /// </summary>
        double CameraRotationY { get; }

        /// <summary>
        /// Gets the rotation about the Z axis.
        /// </summary>
        double CameraRotationZ { get; }
    }
}
