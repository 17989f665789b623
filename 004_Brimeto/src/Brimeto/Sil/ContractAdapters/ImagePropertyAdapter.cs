using Brimeto.Sil.Interfaces;

namespace Brimeto.Sil.ContractAdapters
{
    /// <summary>
    /// Converts a contracts IImageProperty to a local IImageProperty
    /// </summary>
    public class ImagePropertyAdapter : ImageProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="ImagePropertyAdapter"/>
        /// </summary>
        /// <param name="property"></param>
        public ImagePropertyAdapter(Brimeto.Contracts.SpatialImaging.IImageProperty property) 
            : base(property.SourceColumnInPixel, property.SourceRowInPixel, property.SourceWidthInPixel, property.SourceHeightInPixel, property.ImageWidth, property.ImageHeight)
        {
        }
    }
}
