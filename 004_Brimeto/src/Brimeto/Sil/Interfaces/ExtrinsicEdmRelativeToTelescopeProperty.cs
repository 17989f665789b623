using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Sil.Interfaces
{
    /// <summary>
    /// Local value holder for the position and rotation of the EDM relative to the telescope (rotations in radians).
    /// </summary>
    public class ExtrinsicEdmRelativeToTelescopeProperty : IExtrinsicEdmRelativeToTelescopeProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="ExtrinsicEdmRelativeToTelescopeProperty"/>
        /// </summary>
        public ExtrinsicEdmRelativeToTelescopeProperty(double edmPositionX, double edmPositionY, double edmPositionZ, double edmRotationX, double edmRotationY, double edmRotationZ)
        {
            EdmPositionX = edmPositionX;
            EdmPositionY = edmPositionY;
            EdmPositionZ = edmPositionZ;
            EdmRotationX = edmRotationX;
            EdmRotationY = edmRotationY;
            EdmRotationZ = edmRotationZ;
        }

        /// <summary>
        /// Gets the position along the X axis.
        /// </summary>
        public double EdmPositionX { get; private set; }

        /// <summary>
        /// Gets the position along the Y axis.
        /// </summary>
        public double EdmPositionY { get; private set; }

        /// <summary>
        /// Gets the position along the Z axis.
        /// </summary>
        public double EdmPositionZ { get; private set; }

        /// <summary>
        /// Gets the rotation about the X axis.
        /// </summary>
        public double EdmRotationX { get; private set; }

        /// <summary>
        /// Gets the rotation about the Y axis.
        /// </summary>
        public double EdmRotationY { get; private set; }

        /// <summary>
        /// Gets the rotation about the Z axis.
        /// </summary>
        public double EdmRotationZ { get; private set; }
    }
}
