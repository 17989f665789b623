using Brimeto.Sil.Interfaces;

namespace Brimeto.Sil.ContractAdapters
{
    /// <summary>
    /// Converts a contracts IExtrinsicEdmRelativeToTelescopeProperty to a local IExtrinsicEdmRelativeToTelescopeProperty
    /// </summary>
    public class ExtrinsicEdmRelativeToTelescopePropertyAdapter : ExtrinsicEdmRelativeToTelescopeProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="ExtrinsicEdmRelativeToTelescopePropertyAdapter"/>
        /// </summary>
        /// <param name="property"></param>
        public ExtrinsicEdmRelativeToTelescopePropertyAdapter(Brimeto.Contracts.SpatialImaging.IExtrinsicEdmRelativeToTelescopeProperty property) 
            : base(property.EdmPositionX, property.EdmPositionY, property.EdmPositionZ, property.EdmRotationX, property.EdmRotationY, property.EdmRotationZ)
        {
        }
    }
}
