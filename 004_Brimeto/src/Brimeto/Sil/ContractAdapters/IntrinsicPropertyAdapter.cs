using Brimeto.Sil.Interfaces;

namespace Brimeto.Sil.ContractAdapters
{
    /// <summary>
    /// Converts a contracts IIntrinsicProperty to a local IIntrinsicProperty
    /// </summary>
    public class IntrinsicPropertyAdapter : IntrinsicProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="IntrinsicPropertyAdapter"/>
        /// </summary>
        /// <param name="property"></param>
        public IntrinsicPropertyAdapter(Brimeto.Contracts.SpatialImaging.IIntrinsicProperty property) 
            : base(property.WidthInPixel, property.HeightInPixel, property.PrincipalPointColumnInPixel, property.PrincipalPointRowInPixel, property.PrincipalDistanceInPixel)
        {
        }
    }
}
