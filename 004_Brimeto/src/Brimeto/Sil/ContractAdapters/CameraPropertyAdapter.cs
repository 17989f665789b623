using Brimeto.Sil.Interfaces;

namespace Brimeto.Sil.ContractAdapters
{
    /// <summary>
    /// Converts a contracts ICameraProperty to a local ICameraProperty
    /// </summary>
    public class CameraPropertyAdapter : CameraProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="CameraPropertyAdapter"/>
        /// </summary>
        /// <param name="property"></param>
        public CameraPropertyAdapter(Brimeto.Contracts.SpatialImaging.ICameraProperty property) 
            : base(property.PixelSize)
        {
        }
    }
}
