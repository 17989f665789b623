using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Flip of the image.
    /// </summary>
    public interface IImagePropertyFlip : IImagingProperty
    {
        /// <summary>
        /// Gets the flip of the image.
        /// </summary>
        FlipType FlipType { get; }
    }
}
