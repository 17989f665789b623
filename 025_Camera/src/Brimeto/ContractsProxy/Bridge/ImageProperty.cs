using Brimeto.Contracts.SpatialImaging;
using Brimeto.ContractsProxy.Wrapper;

namespace Brimeto.ContractsProxy.Bridge
{
    /// <summary>
    /// Sensor area an image was taken from and the size of the image, copied from a native contract property.
    /// </summary>
    public class ImageProperty : IImageProperty
    {
        private readonly IImagePropertyProxy _proxy;

        /// <summary>
        /// Initialise a new instance of <see cref="ImageProperty"/> with the values the contract proxy holds now.
        /// </summary>
        /// <param name="proxy">The native contract property.</param>
        public ImageProperty(IImagePropertyProxy proxy)
        {
            _proxy = proxy;
            UpdateFromProxy();
        }

        /// <summary>
        /// Gets the width of the image in pixel.
        /// </summary>
        public int ImageWidth { get; private set; }

        /// <summary>
        /// Gets the height of the image in pixel.
        /// </summary>
        public int ImageHeight { get; private set; }

        /// <summary>
        /// Gets the first sensor column of the image.
        /// </summary>
        public int SourceColumnInPixel { get; private set; }

        /// <summary>
        /// Gets the first sensor row of the image.
        /// </summary>
        public int SourceRowInPixel { get; private set; }

        /// <summary>
        /// Gets the width of the sensor area of the image.
        /// </summary>
        public int SourceWidthInPixel { get; private set; }

        /// <summary>
        /// Gets the height of the sensor area of the image.
        /// </summary>
        public int SourceHeightInPixel { get; private set; }

        /// <summary>
        /// Reads the values again from the contract proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
            ImageWidth = _proxy.getImageWidth();
            ImageHeight = _proxy.getImageHeight();
            SourceColumnInPixel = _proxy.getSourceColumnInPixel();
            SourceRowInPixel = _proxy.getSourceRowInPixel();
            SourceWidthInPixel = _proxy.getSourceWidthInPixel();
            SourceHeightInPixel = _proxy.getSourceHeightInPixel();
        }
    }
}
