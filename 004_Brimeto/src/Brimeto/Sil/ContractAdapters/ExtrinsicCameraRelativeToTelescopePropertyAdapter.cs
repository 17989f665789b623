using Brimeto.Sil.Interfaces;

namespace Brimeto.Sil.ContractAdapters
{
    /// <summary>
    /// Converts a contracts IExtrinsicCameraRelativeToTelescopeProperty to a local IExtrinsicCameraRelativeToTelescopeProperty
    /// </summary>
    public class ExtrinsicCameraRelativeToTelescopePropertyAdapter : ExtrinsicCameraRelativeToTelescopeProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="ExtrinsicCameraRelativeToTelescopePropertyAdapter"/>
        /// </summary>
        /// <param name="property"></param>
        public ExtrinsicCameraRelativeToTelescopePropertyAdapter(Brimeto.Contracts.SpatialImaging.IExtrinsicCameraRelativeToTelescopeProperty property)
            : base(property.CameraPositionX, property.CameraPositionY, property.CameraPositionZ, property.CameraRotationX, property.CameraRotationY, property.CameraRotationZ)
        {
        }
    }
}
