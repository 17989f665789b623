using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Polygon frame whose only difference from FramePlanar is the reported frame type; corner
    /// handling comes from FramePolygonalBase.
    /// </summary>
    public class FramePolygonal : FramePolygonalBase
    {
        #region Constructors

        /// <summary>
        /// Constructs a <see cref="IFrame" /> with the specified vertical limits.
        /// </summary>
        /// <param name="verticalLimitMin">Lower limit expected for vertical angle in this frame in radian.</param>
        /// <param name="verticalLimitMax">Upper limit expected for vertical angle in this frame in radian.</param>
        public FramePolygonal(double verticalLimitMin, double verticalLimitMax)
            : base(verticalLimitMin, verticalLimitMax)
        {
        }

        #endregion Constructors

        public override FrameType FrameType { get { return FrameType.Polygonal; } }
    }
}
