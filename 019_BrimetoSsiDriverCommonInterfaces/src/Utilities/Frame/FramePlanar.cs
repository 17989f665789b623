using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
    ///<summary>
    /// Clipping frame defined by a polygon with a unique vertical angle
    ///</summary>
    public class FramePlanar : FramePolygonalBase, IFramePlanar
    {
        #region Constructors

        /// <summary>
        /// Constructs a planar <see cref="IFrame" /> with the specified vertical limits.
        /// </summary>
        /// <param name="verticalLimitMin">Lower limit expected for vertical angle in this frame in radian.</param>
        /// <param name="verticalLimitMax">Upper limit expected for vertical angle in this frame in radian.</param>
        public FramePlanar(double verticalLimitMin, double verticalLimitMax)
            : base(verticalLimitMin, verticalLimitMax)
        {
        }

        #endregion Constructors

        /// <summary>
        /// The only difference from FramePolygonal is the reported frame type; corner handling
        /// comes from FramePolygonalBase.
        /// </summary>
        public override FrameType FrameType
        {
            get { return FrameType.Planar; }
        }
    }
}
