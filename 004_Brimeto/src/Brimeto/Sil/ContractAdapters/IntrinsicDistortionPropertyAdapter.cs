using Brimeto.Sil.Interfaces;

namespace Brimeto.Sil.ContractAdapters
{
    /// <summary>
    /// Converts a contracts IIntrinsicDistortionProperty to a local IIntrinsicDistortionProperty
    /// </summary>
    public class IntrinsicDistortionPropertyAdapter : IntrinsicDistortionProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="IntrinsicDistortionPropertyAdapter"/>
        /// </summary>
        /// <param name="property"></param>
        public IntrinsicDistortionPropertyAdapter(Brimeto.Contracts.SpatialImaging.IIntrinsicDistortionProperty property) 
            : base(property.Lens, property.AngularMagnification, property.Symmetric2, property.Symmetric4, property.Symmetric6, property.Symmetric8, property.AsymmetricRow, property.AsymmetricCol)
        {
        }
    }
}
