namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Digital zoom step the image was taken with.
    /// </summary>
    public interface IImagePropertyDigitalZoomStep : IImagingProperty
    {
        /// <summary>
        /// Gets the digital zoom step.
        /// </summary>
        int ZoomStep { get; }
    }
}
