namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Jpeg settings the image was encoded with.
    /// </summary>
    public interface IImagePropertyJpegSettings : IImagingProperty
    {
        /// <summary>
        /// Gets the jpeg quality.
        /// </summary>
        double Quality { get; }
    }
}
