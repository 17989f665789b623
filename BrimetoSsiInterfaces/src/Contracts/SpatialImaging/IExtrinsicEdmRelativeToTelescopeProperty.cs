namespace Brimeto.Contracts.SpatialImaging
{
    /// <summary>
    /// Position and rotation of the EDM relative to the telescope.
    /// </summary>
    public interface IExtrinsicEdmRelativeToTelescopeProperty : IOptionalSpatialImagingProperty
    {
        /// <summary>
        /// Gets the position along the X axis.
        /// </summary>
        double EdmPositionX { get; }

        /// <summary>
        /// Gets the position along the Y axis.
        /// </summary>
        double EdmPositionY { get; }

        /// <summary>
        /// Gets the position along the Z axis.
        /// </summary>
        double EdmPositionZ { get; }

        /// <summary>
        /// Gets the rotation about the X axis.
        /// </summary>
        double EdmRotationX { get; }

        /// <summary>
        /// Gets the rotation about the Y axis.
        /// </summary>
        double EdmRotationY { get; }

        /// <summary>
        /// Gets the rotation about the Z axis.
        /// </summary>
        double EdmRotationZ { get; }
    }
}
