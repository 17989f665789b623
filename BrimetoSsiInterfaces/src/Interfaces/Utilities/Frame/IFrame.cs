using System;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Base interface of every frame.
    /// </summary>
    public interface IFrame : IEquatable<IFrame>
    {
        /// <summary>
        /// Gets the type of the frame.
        /// </summary>
        FrameType FrameType { get; }
    }
}
