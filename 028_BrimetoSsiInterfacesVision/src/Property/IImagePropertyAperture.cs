namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Aperture the image was taken with.
    /// </summary>
    public interface IImagePropertyAperture : IImagingProperty
    {
        /// <summary>
        /// Gets the focal number.
        /// </summary>
        double FocalNumber { get; }
    }
}
