using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Video;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Highest frame rate of the video.
    /// </summary>
    public interface ICaptureParameterFrameRateMaximum : ICaptureParameter
    {
        /// <summary>
        /// Lists the supported values.
        /// </summary>
        /// <returns>The supported values</returns>
        IEnumerable<FrameRate> ListSupportedFrameRates();

        /// <summary>
        /// Checks if a value is supported.
        /// </summary>
        /// <param name="frameRate">The value</param>
        /// <returns>True if the value is supported; otherwise false</returns>
        bool IsSupported(FrameRate frameRate);

        /// <summary>
        /// Gets or sets the highest frame rate.
        /// </summary>
        FrameRate FrameRateMaximum { get; set; }
    }
}
