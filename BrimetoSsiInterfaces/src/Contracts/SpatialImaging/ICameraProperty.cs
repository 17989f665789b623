namespace Brimeto.Contracts.SpatialImaging
{
    /// <summary>
    /// Specification of the camera sensor.
    /// </summary>
    public interface ICameraProperty : IOptionalSpatialImagingProperty
    {
        /// <summary>
        /// Gets the size of a pixel.
        /// </summary>
        double PixelSize { get; }
    }
}
