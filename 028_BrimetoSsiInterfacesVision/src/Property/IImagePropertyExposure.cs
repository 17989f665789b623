using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Exposure the image was taken with.
    /// </summary>
    public interface IImagePropertyExposure : IImagingProperty
    {
        /// <summary>
        /// Gets the exposure.
        /// </summary>
        IExposure Exposure { get; }
    }
}
