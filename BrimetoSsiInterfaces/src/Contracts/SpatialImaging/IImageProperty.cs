namespace Brimeto.Contracts.SpatialImaging
{
    /// <summary>
    /// Part of the sensor that the image was taken from, and the size of the image.
    /// </summary>
    public interface IImageProperty : IOptionalSpatialImagingProperty
    {
        /// <summary>
        /// Gets the width of the image in pixel.
        /// </summary>
        int ImageWidth { get; }

        /// <summary>
        /// Gets the height of the image in pixel.
        /// </summary>
        int ImageHeight { get; }

        /// <summary>
        /// Gets the first sensor column of the image.
        /// </summary>
        int SourceColumnInPixel { get; }

        /// <summary>
        /// Gets the first sensor row of the image.
        /// </summary>
        int SourceRowInPixel { get; }

        /// <summary>
        /// Gets the width of the sensor area of the image.
        /// </summary>
        int SourceWidthInPixel { get; }

        /// <summary>
        /// Gets the height of the sensor area of the image.
        /// </summary>
        int SourceHeightInPixel { get; }
    }
}
