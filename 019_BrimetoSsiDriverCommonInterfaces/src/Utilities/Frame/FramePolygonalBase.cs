using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A base clase for any polygon frame implementation.
    /// </summary>
    public abstract class FramePolygonalBase : FrameBase, IFramePolygonal
    {
        private HaVaAngles[] _frameVertices;

        /// <summary>Gives the type of the frame.</summary>
        public abstract FrameType FrameType { get; }

        /// <summary>
        /// Constructor - parametrized.
        /// </summary>
        /// <param name="verticalLimitMin">The minimal vertical limit.</param>
        /// <param name="verticalLimitMax">The maximal vertical limit.</param>
        protected FramePolygonalBase(double verticalLimitMin, double verticalLimitMax)
            : base(verticalLimitMin, verticalLimitMax)
        {
            // A new frame holds no vertices until VertexList is assigned, so BoundingFrame
            // returns null for it.
            _frameVertices = new HaVaAngles[0];
        }

        /// <summary>
        /// Get or sets the vertex list of the polygon. Every element of the list
        /// shall be within the vertical limits. The list is a collection of tuple
        /// (HA, VA)
        /// </summary>
        /// <value>The vertex list.</value>
        public ICollection<HaVaAngles> VertexList
        {
            get
            {
                // Returns a copy of the array, so callers cannot alter the stored vertices through
                // the returned collection.
                return (ICollection<HaVaAngles>)_frameVertices.Clone();
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("VertexList");
                }
                // Fewer than three vertices cannot enclose an area; a null list is rejected
                // separately before this check.
                if (value.Count < 3)
                {
                    throw new ArgumentException("A polygon frame should consist of at least 3 vertices.");
                }

                HaVaAngles? last = null;
                foreach (HaVaAngles v in value)
                {
                    EnsureVertexIsValid(v);
                    // The first vertex is checked against itself because it has no predecessor
                    // yet.
                    EnsureSuccessiveVerticesAreValid(v, !last.HasValue ? v : last.Value);
                    last = v;
                }

                // Ensure horizontal span of polygon is within (0, 2Pi].
                double min;
                double max;
                double vMin;
                double vMax;
                // Only the horizontal limits are used here; the vertical ones are computed because
                // ComputeLimits returns all four.
                ComputeLimits(value, out min, out vMin, out max, out vMax);

                // Spans up to exactly 2Pi pass; for example, vertices at 0 and 7.0 give a span of
                // about 7.0, which is over 2Pi (about 6.283) and is rejected.
                if (max - min - 2 * Math.PI > double.Epsilon)
                {
                    throw new ArgumentOutOfRangeException("VertexList", string.Format("Horizontal span is bigger than 2Pi. Value:{0}", max - min));
                }

                // The new array is built only after every check has passed, so a rejected list
                // leaves the previous vertices unchanged.
                _frameVertices = new HaVaAngles[value.Count];
                value.CopyTo(_frameVertices, 0);
            }
        }

        /// <summary>
        /// Gets the frame rectangle that fits a frame.
        /// </summary>
        /// <value>The bounding frame.</value>
        public IFrameRectangular BoundingFrame
        {
            get
            {
                // Test if frame is valid
                if (_frameVertices.Length == 0)
                {
                    return null;
                }

                HaVaAngles[] vertices = _frameVertices;

                double hmin;
                double hmax;
                double vmin;
                double vmax;

                ComputeLimits(vertices, out hmin, out vmin, out hmax, out vmax);
                // The discontinuity test uses the order of the vertices, while ComputeLimits
                // ignores order.
                bool discontinuityFound = CheckForDiscontinuity(_frameVertices);

                if (discontinuityFound)
                {
                    // A frame crossing the origin covers the whole horizontal circle.
                    hmin = 0;
                    hmax = 2 * Math.PI;
                    // When a discontinuity is found, the vertical maximum is widened to the
                    // frame's upper limit, but vmin keeps the vertex minimum.
                    vmax = VerticalLimitMax;
                }

                // ComputeLimits starts haMin at 4Pi, so any vertex angle up to 4Pi can occur; both
                // bounds shift together so the span is unchanged.
                if (hmin > 2 * Math.PI)
                {
                    hmin -= 2 * Math.PI;
                    hmax -= 2 * Math.PI;
                }

                // A bounding box wider than Pi is expressed as the narrower rectangle on the
                // opposite side, with its corners swapped.
                bool useFrameComplementary = (hmax - hmin) > Math.PI;
                // Swap the corners for a complementary frame
                if (useFrameComplementary)
                {
                    // For example, hmin 0.5 and hmax 5.0 give a span of 4.5 (> Pi), so the corners
                    // become hmin 5.0 and hmax 0.5 + 2Pi, about 6.78.
                    if (hmax - 2 * Math.PI < 0)
                    {
                        double swapHa = hmax;
                        hmax = hmin + 2 * Math.PI;
                        hmin = swapHa;
                    }
                    else
                    {
                        double swapHa = hmin;
                        hmin = hmax - 2 * Math.PI;
                        hmax = swapHa;
                    }
                }

                FrameRectangular rFrame;
                if (useFrameComplementary)
                {
                    rFrame = new FrameRectangularComplementary(this);
                }
                else
                {
                    rFrame = new FrameRectangular(this);
                }

                rFrame.SetOppositeCorners(new HaVaAngles(hmin, vmin), new HaVaAngles(hmax, vmax));
                return rFrame;
            }
        }

        /// <summary>
        /// The horizontal span.
        /// </summary>
        public double HorizontalSpan
        {
            get
            {
                // Each call rebuilds the bounding frame from the vertices.
                return BoundingFrame.HorizontalSpan;
            }
        }

        /// <summary>
        /// The vertical span.
        /// </summary>
        public double VerticalSpan
        {
            get
            {
                return BoundingFrame.VerticalSpan;
            }
        }

        /// <summary>Indicates whether the current object is equal to another object of the same type.</summary>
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

            var pylBaseA = other as FramePolygonalBase;
            if (pylBaseA == null)
            {
                return false;
            }

            // The vertex count is compared first, so the loop below always stops at the same point
            // for both frames.
            if (pylBaseA.VertexList.Count != _frameVertices.Length)
            {
                return false;
            }

            System.Collections.IEnumerator enuantorA = _frameVertices.GetEnumerator();
            using (IEnumerator<HaVaAngles> enumeratorA = pylBaseA.VertexList.GetEnumerator())
            {
                // Vertices are compared in order, so the same polygon listed from a different
                // starting vertex is not equal.
                while (enuantorA.MoveNext() && enumeratorA.MoveNext())
                {
                    if (!(enuantorA.Current).Equals(enumeratorA.Current))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Extract min and max value for each vertice.
        /// </summary>
        public static void ComputeLimits(IEnumerable<HaVaAngles> vertexList, out double haMin, out double vaMin, out double haMax, out double vaMax)
        {
            // These starting values assume horizontal angles in [0, 4Pi) and vertical angles in
            // [0, Pi]. An empty list returns them unchanged, with min greater than max.
            haMin = 4.0 * Math.PI;
            vaMin = Math.PI;

            haMax = 0;
            vaMax = 0;

            using (IEnumerator<HaVaAngles> enumerator = vertexList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    HaVaAngles current = enumerator.Current;
                    if (current.HorizontalAngle < haMin)
                    {
                        haMin = current.HorizontalAngle;
                    }

                    if (current.VerticalAngle < vaMin)
                    {
                        vaMin = current.VerticalAngle;
                    }

                    if (current.HorizontalAngle > haMax)
                    {
                        haMax = current.HorizontalAngle;
                    }

                    if (current.VerticalAngle > vaMax)
                    {
                        vaMax = current.VerticalAngle;
                    }
                }
            }
        }

        /// <summary>
        /// Check if points between do cross an discontinuity.
        /// </summary>
        /// <param name="vertexList">List of vertices</param>
        /// <returns>true if vector contains an discontinuity</returns>
        private static bool CheckForDiscontinuity(IEnumerable<HaVaAngles> vertexList)
        {
            double accumulateHorizontalSpan = 0;
            bool first = true;
            double lastHorizontalAngle = 0;

            using (IEnumerator<HaVaAngles> enumerator = vertexList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    HaVaAngles current = enumerator.Current;

                    // Update
                    if (!first)
                    {
                        // The signed steps between successive vertices are added, and the closing
                        // step from the last vertex back to the first is not included.
                        accumulateHorizontalSpan += (current.HorizontalAngle - lastHorizontalAngle);
                    }
                    else
                    {
                        lastHorizontalAngle = current.HorizontalAngle;
                        first = false;
                    }

                    lastHorizontalAngle = current.HorizontalAngle;
                }
            }

            // Norm 2PI if frame crosses origin. Consider every horizontal span bigger than PI as crossing origin
            return Math.Abs(accumulateHorizontalSpan) > Math.PI;
        }
    }
}
