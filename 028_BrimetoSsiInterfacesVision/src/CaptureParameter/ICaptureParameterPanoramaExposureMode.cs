using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Exposure mode of the panorama.
    /// </summary>
    public interface ICaptureParameterPanoramaExposureMode : ICaptureParameter
    {
        /// <summary>
        /// Lists the supported values.
        /// </summary>
        /// <returns>The supported values</returns>
        IEnumerable<PanoramaExposureMode> ListSupportedExposureModes();

        /// <summary>
        /// Checks if a value is supported.
        /// </summary>
        /// <param name="exposureMode">The value</param>
        /// <returns>True if the value is supported; otherwise false</returns>
        bool IsSupported(PanoramaExposureMode exposureMode);

        /// <summary>
        /// Gets or sets the exposure mode.
        /// </summary>
        PanoramaExposureMode ExposureMode { get; set; }
    }
}
