using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Part of the sensor that the image was taken from, and the size of the image.
    /// </summary>
    public interface IImagePropertyIntrinsicImage : IImagingProperty, IImageProperty
    {
    }
}
