using System.IO;

namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Image captured by a camera.
    /// </summary>
    public interface IImageCapture : IImagePropertyCapture
    {
        /// <summary>
        /// Gets the width of the image in pixel.
        /// </summary>
        int Width { get; }

        /// <summary>
        /// Gets the height of the image in pixel.
        /// </summary>
        int Height { get; }

        /// <summary>
        /// Gets the stream holding the image data.
        /// </summary>
        Stream Stream { get; }

        /// <summary>
        /// Gets the format of the image data.
        /// </summary>
        ImageFormatType Format { get; }
    }
}
