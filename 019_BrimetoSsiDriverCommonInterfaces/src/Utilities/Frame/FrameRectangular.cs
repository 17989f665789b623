using System;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A simple implementation of the IFrame interface. Frame is controlled by the two angles (HA,VA). This instance describes a frame with possible horizontal rotation.
    /// </summary>
    public partial class FrameRectangular : FrameBase, IFrameRectangular
    {
        private HaVaAngles _upperLeftCorner;
        private HaVaAngles _lowerRightCorner;

        /// <summary>
        /// Initializes a new instance of FrameRectangular-class with basic vertical limit.
        /// </summary>
        /// <param name="verticalLimitMin">Lower vertical limit</param>
        /// <param name="verticalLimitMax">Upper vertical limit</param>
        public FrameRectangular(double verticalLimitMin, double verticalLimitMax)
            : base(verticalLimitMin, verticalLimitMax)
        {
            // By default the frame covers the full horizontal circle between the vertical limits.
            SetOppositeCorners(new HaVaAngles(0, VerticalLimitMin), new HaVaAngles(2 * Math.PI, verticalLimitMax));
        }

        /// <summary>
        /// Initializes a new instance of FrameRectangular-class with a cloned shape from another polygon.
        /// </summary>
        /// <param name="boundedPolygon">Polygon to extract vertical limits</param>
        public FrameRectangular(IFramePolygonal boundedPolygon)
            : this(boundedPolygon.VerticalLimitMin, boundedPolygon.VerticalLimitMax)
        {
        }

        /// <summary>
        /// Initializes a new instance of FrameRectangular-class with default values.
        /// </summary>
        protected FrameRectangular()
            : this(0, Math.PI)
        {
        }

        /// <summary>
        /// Gives back the type of the frame.
        /// </summary>
        public virtual FrameType FrameType
        {
            get
            {
                return FrameType.Rectangular;
            }
        }

        /// <summary>
        /// Gets a value indicating whether frame is valid.
        /// </summary>
        public bool IsValid
        {
            // A frame whose two corners have the same horizontal angle has a span of zero and
            // counts as invalid, not as a full circle.
            get { return HorizontalSpan > 0 && VerticalSpan > 0; }
        }

        /// <summary>
        /// Gets value of the upper left corner.
        /// </summary>
        public HaVaAngles UpperLeftCorner
        {
            get
            {
                return _upperLeftCorner;
            }
        }

        /// <summary>
        /// Gets value of the lower right corner.
        /// </summary>
        public HaVaAngles LowerRightCorner
        {
            get { return _lowerRightCorner; }
        }

        /// <summary>
        /// Gets the frame rectangle that fits the frame.
        /// </summary>
        public IFrameRectangular BoundingFrame
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Gets the horizontal span of the frame.
        /// </summary>
        public double HorizontalSpan
        {
            get
            {
                // difference in HA
                HaVaAngles lowerRightCorner = LowerRightCorner;
                // Both angles are first brought into [0, 2Pi], so a corner at 2Pi plus 1 is
                // treated like one at 1.
                double lowerHa = GetAngleInDefinedRange(lowerRightCorner.HorizontalAngle);

                HaVaAngles upperLeftCorner = UpperLeftCorner;
                double upperHa = GetAngleInDefinedRange(upperLeftCorner.HorizontalAngle);

                // Because of this check, subclasses that override FrameType measure the span in
                // the opposite direction, from the lower-right corner to the upper-left one.
                if (FrameType == FrameType.Rectangular)
                {
                    // For example, an upper HA of 6.0 and a lower HA of 0.5 give 0.5 + 2Pi - 6.0,
                    // a span of about 0.78.
                    if (lowerHa < upperHa)
                    {
                        lowerHa += (2 * Math.PI);
                    }
                    // With default corners of 0 and 2Pi this returns the full 2Pi.
                    return lowerHa - upperHa;
                }

                if (lowerHa > upperHa)
                {
                    upperHa += (2 * Math.PI);
                }
                return upperHa - lowerHa;
            }
        }

        /// <summary>
        /// Gets the vertical span of the frame.
        /// </summary>
        public double VerticalSpan
        {
            get { return Math.Abs(LowerRightCorner.VerticalAngle - UpperLeftCorner.VerticalAngle); }
        }
        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.</returns>
        public override bool Equals(IFrame other)
        {
            if (!base.Equals(other))
            {
                return false;
            }

            if (FrameType != other.FrameType)
            {
                return false;
            }

            var frameRectangular = other as FrameRectangular;
            if (frameRectangular == null)
            {
                return false;
            }

            if (!UpperLeftCorner.Equals(frameRectangular.UpperLeftCorner))
            {
                return false;
            }

            if (!LowerRightCorner.Equals(frameRectangular.LowerRightCorner))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Leaves exactly 2Pi as 2Pi rather than wrapping it to 0, so a full-circle span stays 2Pi.
        /// </summary>
        private static double GetAngleInDefinedRange(double angle)
        {
            while (angle > (2 * Math.PI))
            {
                angle -= (2 * Math.PI);
            }

            while (angle < 0)
            {
                angle += (2 * Math.PI);
            }

            return angle;
        }
    }
}
