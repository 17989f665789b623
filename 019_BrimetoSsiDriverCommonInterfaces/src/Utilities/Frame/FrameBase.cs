/*
 * Holds a frame's vertical angle limits, which are checked once at construction, and uses them to
 * validate vertices and edges given as horizontal/vertical angle pairs. The constructor requires 0
 * ≤ min ≤ max ≤ π, and the limits cannot change afterwards. EnsureVertexIsValid checks one vertex
 * against fixed angle ranges and then against these limits. EnsureSuccessiveVerticesAreValid
 * checks only the horizontal gap between two neighbouring vertices. Equals compares the two limits
 * alone, and subclasses can extend it by overriding.
 */
using System;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
    ///<summary>
    /// Base frame that handles the limits and verification of vertex
    ///</summary>
    public class FrameBase : IFrameVerticalLimits
    {
        /// <summary>
        /// Lower limit expected for vertical angle in this frame in radian.
        /// </summary>
        private readonly double _verticalLimitMin;
        /// <summary>
        /// Upper limit expected for the vertical angle in this frame, in radian; fixed after
        /// construction.
        /// </summary>
        private readonly double _verticalLimitMax;

        /// <summary>
        /// Constructs a <see cref="IFrame" /> with the specified vertical limits.
        /// </summary>
        /// <param name="verticalLimitMin">Lower limit expected for vertical angle in this frame in radian.</param>
        /// <param name="verticalLimitMax">Upper limit expected for vertical angle in this frame in radian.</param>
        public FrameBase(double verticalLimitMin, double verticalLimitMax)
        {
            // Each limit must lie in [0, π]; the bounds themselves pass, since only strict
            // comparisons throw.
            if (verticalLimitMin < 0)
                throw new ArgumentOutOfRangeException("verticalLimitMin", "Vertical angle should be bigger than zero radian relative to Z axis.");

            if (verticalLimitMin > Math.PI)
                throw new ArgumentOutOfRangeException("verticalLimitMin", "Vertical angle should be lower than Pi radians relative to Z axis.");

            if (verticalLimitMax < 0)
                throw new ArgumentOutOfRangeException("verticalLimitMax", "Vertical angle should be bigger than zero radian relative to Z axis.");

            if (verticalLimitMax > Math.PI)
                throw new ArgumentOutOfRangeException("verticalLimitMax", "Vertical angle should be lower than Pi radians relative to Z axis.");

            // Equal limits are allowed; min 1.2 with max 0.8 throws, and the error is reported
            // against verticalLimitMax.
            if (verticalLimitMin > verticalLimitMax)
                throw new ArgumentOutOfRangeException("verticalLimitMax", "verticalLimitMax should be bigger than verticalLimitMin.");

            _verticalLimitMin = verticalLimitMin;
            _verticalLimitMax = verticalLimitMax;
        }

        /// <summary>
        /// Lowest vertical angle in radian showing the lower limit of dome or sphere.
        /// </summary>
        public double VerticalLimitMin
        {
            get { return _verticalLimitMin; }

        }

        public double VerticalLimitMax
        {
            get { return _verticalLimitMax; }

        }

        public void EnsureVertexIsValid(HaVaAngles vertex)
        {
            // IsEmpty is tested first so the range checks below never run on an uninitialised
            // vertex.
            if (vertex.IsEmpty)
                throw new ArgumentException("vertex must be initialized with horizontal and vertical values");

            if (vertex.HorizontalAngle < 0)
                throw new ArgumentOutOfRangeException("vertex", "Horizontal angle should be bigger than zero radian relative to Y axis clockwise.");

            // Horizontal angles up to 4π are accepted so a polygon may run past one full turn; 7.0
            // rad passes, 13.0 rad (above about 12.566) throws.
            if (vertex.HorizontalAngle > (2.0 * Math.PI) * 2)
                throw new ArgumentOutOfRangeException("vertex", "Horizontal angle should be lower than 4Pi radians relative to Y axis clockwise.");

            if (vertex.VerticalAngle < 0)
                throw new ArgumentOutOfRangeException("vertex", "Vertical angle should be bigger than zero radian relative to Z axis.");

            if (vertex.VerticalAngle > Math.PI)
                throw new ArgumentOutOfRangeException("vertex", "Vertical angle should be lower than Pi radians relative to Z axis.");

            // Beyond the absolute 0..π range, the vertical angle must also sit inside this frame's
            // own limits.
            if (vertex.VerticalAngle < VerticalLimitMin)
                throw new ArgumentOutOfRangeException("vertex", "At least one of the vertices vertical angle is lower than the minimal value.");

            if (vertex.VerticalAngle > VerticalLimitMax)
                throw new ArgumentOutOfRangeException("vertex", "At least one of the vertices vertical angle is greater than the maximal value.");
        }

        public void EnsureSuccessiveVerticesAreValid(HaVaAngles v1, HaVaAngles v2)
        {
            if (v1.IsEmpty || v2.IsEmpty)
                throw new ArgumentException("vertices must be initialized with horizontal and vertical values.");

            // Only horizontal angles are compared: v1 at 0.5 and v2 at 7.0 differ by 6.5, which is
            // more than 2π ≈ 6.283, so this throws.
            if (Math.Abs(v1.HorizontalAngle - v2.HorizontalAngle) > 2.0 * Math.PI)
                throw new ArgumentOutOfRangeException("v1", "At least one of the edge has an horizontal span greater than 2Pi, retrieve or add 2Pi to a part of the polygon to avoid this situation.");
        }

        public virtual bool Equals(IFrame other)
        {
            if (other == null)
                return false;

            // A frame that does not expose vertical limits never compares equal, whatever else it
            // shares.
            var verticalLimitFrame = other as IFrameVerticalLimits;
            if (verticalLimitFrame == null)
            {
                return false;
            }

            // double.Epsilon is the smallest positive double, so in practice this tolerance
            // requires identical limits.
            if (Math.Abs(VerticalLimitMin - verticalLimitFrame.VerticalLimitMin) > double.Epsilon)
                return false;
            if (Math.Abs(VerticalLimitMax - verticalLimitFrame.VerticalLimitMax) > double.Epsilon)
                return false;
            return true;
        }
    }
}
