using System;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A simple implementation of the IFrame interface describing a ring around the north pole contained between two VA.
    /// </summary>
    public class FrameRing : FrameBase, IFrameRing
    {
        private double _startVerticalAngle;
        private double _stopVerticalAngle;

        /// <summary>
        /// Initializes a new instance of FrameRing-class with basic vertical limit.
        /// </summary>
        /// <param name="min">The min.</param>
        /// <param name="max">The max.</param>
        public FrameRing(double min, double max)
            : base(min, max)
        {
        }

        /// <summary>
        /// Gives back the type of the frame.
        /// </summary>
        /// <value>The type of the frame.</value>
        public FrameType FrameType
        {
            get
            {
                return FrameType.Ring;
            }
        }
        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.</returns>
        public override bool Equals(IFrame other)
        {
            // Only the base state and the frame type are compared; the start and stop vertical
            // angles are not part of equality.
            return base.Equals(other) && FrameType == other.FrameType;
        }

        /// <summary>
        /// Gets the frame rectangle that fits a frame.
        /// </summary>
        /// <value>The bounding frame.</value>
        public IFrameRectangular BoundingFrame
        {
            get
            {
                // The rectangle always spans the full horizontal circle. Its vertical extent comes
                // from the start and stop angles, which are 0 until they are set.
                var frameRectangular = new FrameRectangular(VerticalLimitMin, VerticalLimitMax);
                frameRectangular.SetOppositeCorners(new HaVaAngles(0, StartVerticalAngle), new HaVaAngles(2 * Math.PI, StopVerticalAngle));
                return frameRectangular;
            }
        }

        /// <summary>Gives back the horizontal span covered by the frame.
        /// </summary>
        /// <value>The horizontal span.</value>
        public double HorizontalSpan
        {
            get { return 2 * Math.PI; }
        }

        /// <summary>Gives back the vertical span covered by the frame.
        /// </summary>
        /// <value>The vertical span.</value>
        public double VerticalSpan
        {
            // The start-to-stop range, the same as the vertical span of BoundingFrame.
            get { return Math.Abs(StopVerticalAngle - StartVerticalAngle); }
        }

        /// <summary>
        /// Gets or sets the start vertical angle.
        /// </summary>
        /// <value>The start vertical angle.</value>
        public double StartVerticalAngle
        {
            get
            {
                return _startVerticalAngle;
            }

            // The value is stored as given, with no check against the vertical limits or against
            // the stop angle.
            set
            {
                _startVerticalAngle = value;
            }
        }

        /// <summary>
        /// Gets or sets the stop vertical angle.
        /// </summary>
        /// <value>The stop vertical angle.</value>
        public double StopVerticalAngle
        {
            get
            {
                return _stopVerticalAngle;
            }

            set
            {
                _stopVerticalAngle = value;
            }
        }
    }
}
