using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Distortion of the camera lens.
    /// </summary>
    public interface IImagePropertyIntrinsicDistortion : IImagingProperty, IIntrinsicDistortionProperty
    {
    }
}
