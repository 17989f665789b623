using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// White balance of the capture.
    /// </summary>
    public interface ICaptureParameterWhiteBalance : ICaptureParameter
    {
        /// <summary>
        /// Lists the supported values.
        /// </summary>
        /// <returns>The supported values</returns>
        IEnumerable<WhiteBalanceType> ListSupportedWhiteBalanceTypes();

        /// <summary>
        /// Checks if a value is supported.
        /// </summary>
        /// <param name="whiteBalanceType">The value</param>
        /// <returns>True if the value is supported; otherwise false</returns>
        bool IsSupported(WhiteBalanceType whiteBalanceType);

        /// <summary>
        /// Gets or sets the white balance type.
        /// </summary>
        WhiteBalanceType WhiteBalanceType { get; set; }
    }
}
