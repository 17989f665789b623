using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Intrinsic parameters of the camera.
    /// </summary>
    public interface IImagePropertyIntrinsic : IImagingProperty, IIntrinsicProperty
    {
    }
}
