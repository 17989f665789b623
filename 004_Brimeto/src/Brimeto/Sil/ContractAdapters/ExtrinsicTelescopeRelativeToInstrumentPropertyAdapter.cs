using Brimeto.Sil.Interfaces;

namespace Brimeto.Sil.ContractAdapters
{
    /// <summary>
    /// Converts a contract IExtrinsicTelescopeRelativeToInstrumentProperty to a local IExtrinsicTelescopeRelativeToInstrumentProperty
    /// </summary>
    public class ExtrinsicTelescopeRelativeToInstrumentPropertyAdapter: ExtrinsicTelescopeRelativeToInstrumentProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="ExtrinsicTelescopeRelativeToInstrumentPropertyAdapter"/>
        /// </summary>
        /// <param name="property"></param>
        public ExtrinsicTelescopeRelativeToInstrumentPropertyAdapter(Brimeto.Contracts.SpatialImaging.IExtrinsicTelescopeRelativeToInstrumentProperty property) 
            : base(property.PositionX, property.PositionY, property.PositionZ, property.RotationX, property.RotationY, property.RotationZ)
        {
        }
    }
}
