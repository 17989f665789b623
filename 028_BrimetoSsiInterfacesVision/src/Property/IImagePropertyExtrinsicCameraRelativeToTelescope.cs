using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Position and rotation of the camera relative to the telescope.
    /// </summary>
    public interface IImagePropertyExtrinsicCameraRelativeToTelescope : IImagingProperty, IExtrinsicCameraRelativeToTelescopeProperty
    {
    }
}
