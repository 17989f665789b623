using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Specification of the camera sensor.
    /// </summary>
    public interface IImagePropertyCameraSpecs : IImagingProperty, ICameraProperty
    {
    }
}
