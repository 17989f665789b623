using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Resolution of the video.
    /// </summary>
    public interface ICaptureParameterVideoResolution : ICaptureParameter
    {
        /// <summary>
        /// Lists the supported values.
        /// </summary>
        /// <returns>The supported values</returns>
        IEnumerable<Resolution> ListSupportedResolutions();

        /// <summary>
        /// Checks if a value is supported.
        /// </summary>
        /// <param name="videoResolution">The value</param>
        /// <returns>True if the value is supported; otherwise false</returns>
        bool IsSupported(Resolution videoResolution);

        /// <summary>
        /// Gets or sets the resolution.
        /// </summary>
        Resolution Resolution { get; set; }
    }
}
