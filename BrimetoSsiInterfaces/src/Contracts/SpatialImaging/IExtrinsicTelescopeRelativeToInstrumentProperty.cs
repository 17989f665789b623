namespace Brimeto.Contracts.SpatialImaging
{
    /// <summary>
    /// Position and rotation of the telescope relative to the instrument.
    /// </summary>
    public interface IExtrinsicTelescopeRelativeToInstrumentProperty : IOptionalSpatialImagingProperty
    {
        /// <summary>
        /// Gets the position along the X axis.
        /// </summary>
        double PositionX { get; }

        /// <summary>
        /// Gets the position along the Y axis.
        /// </summary>
        double PositionY { get; }

        /// <summary>
        /// Gets the position along the Z axis.
        /// </summary>
        double PositionZ { get; }

        /// <summary>
        /// Gets the rotation about the X axis.
        /// </summary>
        double RotationX { get; }

        /// <summary>
        /// Gets the rotation about the Y axis.
        /// </summary>
        double RotationY { get; }

        /// <summary>
        /// Gets the rotation about the Z axis.
        /// </summary>
        double RotationZ { get; }
    }
}
