using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// Base interface of every camera feature.
    /// </summary>
    public interface ICameraFeature
    {
        /// <summary>
        /// Gets the type of the feature.
        /// </summary>
        CameraFeatureType FeatureType { get; }

        /// <summary>
        /// Checks if a capture parameter type is supported by the feature.
        /// </summary>
        /// <param name="captureParameterType">Type of the capture parameter</param>
        /// <returns>True if the capture parameter type is supported; otherwise false</returns>
        bool IsSupported(CaptureParameterType captureParameterType);

        /// <summary>
        /// Creates a new capture parameter of the given type.
        /// </summary>
        /// <param name="type">Type of the capture parameter</param>
        /// <returns>The new capture parameter</returns>
        ICaptureParameter CreateCaptureParameter(CaptureParameterType type);

        /// <summary>
        /// Lists the capture parameter types supported by the feature.
        /// </summary>
        /// <returns>The supported capture parameter types</returns>
        IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes();
    }
}
