using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Frame of the capture.
    /// </summary>
    public interface ICaptureParameterFrame : ICaptureParameter
    {
        /// <summary>
        /// Lists all frame types of this parameter.
        /// </summary>
        /// <returns>The frame types</returns>
        IEnumerable<FrameType> ListAllFrameTypes();

        /// <summary>
        /// Creates a new frame of the given type.
        /// </summary>
        /// <param name="frameType">Type of the frame</param>
        /// <returns>The new frame</returns>
        IFrame CreateFrame(FrameType frameType);

        /// <summary>
        /// Gets or sets the frame.
        /// </summary>
        IFrame Frame { get; set; }
    }
}
