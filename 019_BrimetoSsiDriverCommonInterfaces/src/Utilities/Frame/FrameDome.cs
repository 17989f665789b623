using System;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Dome frame covering the full horizontal circle from the zenith down to VerticalAngle.
    /// </summary>
    public class FrameDome : FrameBase, IFrameDome
    {
        #region Constructors

        /// <summary>
        /// Constructs a Dome <see cref="IFrame" /> with the specified vertical limits.
        /// </summary>
        /// <param name="verticalLimitMin">Lower limit expected for vertical angle in this frame in radian.</param>
        /// <param name="verticalLimitMax">Upper limit expected for vertical angle in this frame in radian.</param>
        public FrameDome(double verticalLimitMin, double verticalLimitMax)
            : base(verticalLimitMin, verticalLimitMax)
        {
        }

        #endregion Constructors

        public FrameType FrameType { get { return FrameType.Dome; } }

        /// <summary>
        /// Not checked against the vertical limits; defaults to 0, which gives a zero vertical
        /// span.
        /// </summary>
        public double VerticalAngle
        {
            get;
            set;
        }

        public IFrameRectangular BoundingFrame
        {
            get
            {
                var boundingFrame = new FrameRectangular(VerticalLimitMin, VerticalLimitMax);
                // The box always starts at vertical 0, not VerticalLimitMin. FrameRectangular's
                // own limits may reject VerticalAngle if it lies outside them.
                boundingFrame.SetOppositeCorners(new HaVaAngles(0, 0), new HaVaAngles(2 * Math.PI, VerticalAngle));
                return boundingFrame;
            }
        }

        public double HorizontalSpan
        {
            get { return 2 * Math.PI; }
        }

        public double VerticalSpan
        {
            get { return VerticalAngle; }
        }
    }
}
