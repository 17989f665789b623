namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Optical zoom step the image was taken with.
    /// </summary>
    public interface IImagePropertyOpticalZoomStep : IImagingProperty
    {
        /// <summary>
        /// Gets the optical zoom step.
        /// </summary>
        int ZoomStep { get; }
    }
}
