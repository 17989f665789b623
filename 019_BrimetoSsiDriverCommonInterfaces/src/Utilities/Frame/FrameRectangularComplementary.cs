using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A complementary implementation of the IFrame interface. This frame describes the following HA.
    /// </summary>
    public class FrameRectangularComplementary : FrameRectangular
    {
        /// <summary>
        /// Initializes a new instance of FrameRectangularComplementary-class with basic vertical limit.
        /// </summary>
        /// <param name="verticalLimitMin">Lower vertical limit</param>
        /// <param name="verticalLimitMax">Upper vertical limit</param>
        public FrameRectangularComplementary(double verticalLimitMin, double verticalLimitMax)
            : base(verticalLimitMin, verticalLimitMax)
        {
        }

        /// <summary>
        /// Initializes a new instance of FrameRectangularComplementary-class with a cloned shape from another polygon.
        /// </summary>
        /// <param name="boundedPolygon">Polygon to extract vertical limits</param>
        public FrameRectangularComplementary(IFramePolygonal boundedPolygon)
            : this(boundedPolygon.VerticalLimitMin, boundedPolygon.VerticalLimitMax)
        {
        }

        /// <summary>
        /// Gives back the type of the frame.
        /// </summary>
        public override FrameType FrameType
        {
            get
            {
                // Inherits the corner handling of the base class; the different FrameType makes
                // HorizontalSpan measure from the lower-right corner to the upper-left one, which
                // is the opposite side of the circle.
                return FrameType.RectangularComplementary;
            }
        }
    }
}
