using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Format of the captured image.
    /// </summary>
    public interface ICaptureParameterImageFormat : ICaptureParameter
    {
        /// <summary>
        /// Lists the supported values.
        /// </summary>
        /// <returns>The supported values</returns>
        IEnumerable<ImageFormatType> ListSupportedImageFormatTypes();

        /// <summary>
        /// Checks if a value is supported.
        /// </summary>
        /// <param name="imageFormatType">The value</param>
        /// <returns>True if the value is supported; otherwise false</returns>
        bool IsSupported(ImageFormatType imageFormatType);

        /// <summary>
        /// Creates a new image format of the given type.
        /// </summary>
        /// <param name="type">Type of the image format</param>
        /// <returns>The new image format</returns>
        IImageFormat CreateImageFormat(ImageFormatType type);

        /// <summary>
        /// Gets or sets the image format.
        /// </summary>
        IImageFormat ImageFormat { get; set; }
    }
}
