using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Resolution of the panorama.
    /// </summary>
    public interface ICaptureParameterPanoramaResolution : ICaptureParameter
    {
        /// <summary>
        /// Lists the supported values.
        /// </summary>
        /// <returns>The supported values</returns>
        IEnumerable<PanoramaResolution> ListSupportedResolutions();

        /// <summary>
        /// Checks if a value is supported.
        /// </summary>
        /// <param name="resolution">The value</param>
        /// <returns>True if the value is supported; otherwise false</returns>
        bool IsSupported(PanoramaResolution resolution);

        /// <summary>
        /// Gets or sets the resolution.
        /// </summary>
        PanoramaResolution Resolution { get; set; }
    }
}
