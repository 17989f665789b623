using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// White balance the image was taken with.
    /// </summary>
    public interface IImagePropertyWhiteBalance : IImagingProperty
    {
        /// <summary>
        /// Gets the white balance type.
        /// </summary>
        WhiteBalanceType WhiteBalanceType { get; }
    }
}
