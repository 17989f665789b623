using System;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
    ///<summary>
    /// Full frame that defines the 3d space of the object
    ///</summary>
    public class FrameFull : FrameBase, IFrameFull
    {
        #region Constructors

        /// <summary>
        /// Constructs a Full <see cref="IFrame" /> with the specified vertical limits.
        /// </summary>
        /// <param name="min">Lowest vertical angle in radian showing the lower limit of dome or sphere.</param>
        /// <param name="max">Upper limit expected for vertical angle in this frame in radian.</param>
        public FrameFull(double min, double max)
            : base(min, max)
        {

        }

        #endregion Constructors

        public FrameType FrameType { get { return FrameType.Full; } }

        /// <summary>
        /// Adds a shape check so a Full frame is not equal to another frame type with the same
        /// limits.
        /// </summary>
        public override bool Equals(IFrame other)
        {
            if (!base.Equals(other))
                return false;
            return FrameType == other.FrameType;
        }

        public IFrameRectangular BoundingFrame
        {
            get
            {
                var boundingFrame = new FrameRectangular(VerticalLimitMin, VerticalLimitMax);
                // Spans the whole circle horizontally, 0 to 2Pi, and exactly the vertical limits.
                boundingFrame.SetOppositeCorners(new HaVaAngles(0, VerticalLimitMin), new HaVaAngles(2 * Math.PI, VerticalLimitMax));
                return boundingFrame;
            }
        }
        public double HorizontalSpan
        {
            get { return 2 * Math.PI; }
        }
        public double VerticalSpan
        {
            // Returns max minus min, so with limits 0.5 and 2.0 this
            // gives 1.5.
            get { return VerticalLimitMax - VerticalLimitMin; }
        }
    }
}
