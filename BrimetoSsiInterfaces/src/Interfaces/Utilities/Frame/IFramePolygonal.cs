using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Frame delimited by a list of vertices.
    /// </summary>
    public interface IFramePolygonal : IFrame, IFrameBounds, IFrameVerticalLimits
    {
        /// <summary>
        /// Gets or sets the vertex list of the polygon.
        /// </summary>
        ICollection<HaVaAngles> VertexList { get; set; }
    }
}
