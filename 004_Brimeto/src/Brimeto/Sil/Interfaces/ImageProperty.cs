using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Sil.Interfaces
{
    /// <summary>
    /// Local value holder for the sensor area an image was taken from and the size of the image.
    /// </summary>
    public class ImageProperty : IImageProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="ImageProperty"/>
        /// </summary>
        public ImageProperty(int sourceColumnInPixel, int sourceRowInPixel, int sourceWidthInPixel, int sourceHeightInPixel, int imageWidth, int imageHeight)
        {
            SourceColumnInPixel = sourceColumnInPixel;
            SourceRowInPixel = sourceRowInPixel;
            SourceWidthInPixel = sourceWidthInPixel;
            SourceHeightInPixel = sourceHeightInPixel;
            ImageWidth = imageWidth;
            ImageHeight = imageHeight;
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
    }
}
