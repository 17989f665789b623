using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Horizontal and vertical angle of a direction, in radians.
    /// </summary>
    public struct SphericalAngles : IComparable<SphericalAngles>
    {
        private readonly double horizontalAngle;
        private readonly double verticalAngle;
        private readonly bool isSet;

        /// <summary>
        /// Creates the angles.
        /// </summary>
        /// <param name="horizontalAngle">Horizontal angle in radians.</param>
        /// <param name="verticalAngle">Vertical angle in radians.</param>
        public SphericalAngles(double horizontalAngle, double verticalAngle)
        {
            this.horizontalAngle = horizontalAngle;
            this.verticalAngle = verticalAngle;
            isSet = true;
        }

        /// <summary>
        /// Gets the horizontal angle in radians.
        /// </summary>
        public double HorizontalAngle
        {
            get { return horizontalAngle; }
        }

        /// <summary>
        /// Gets the vertical angle in radians.
        /// </summary>
        public double VerticalAngle
        {
            get { return verticalAngle; }
        }

        /// <summary>
        /// True for the default value (never constructed with angles) or when an angle is NaN.
        /// </summary>
        public bool IsEmpty
        {
            get { return !isSet || double.IsNaN(horizontalAngle) || double.IsNaN(verticalAngle); }
        }

        /// <summary>
        /// Returns new angles with the given amounts added to each angle.
        /// </summary>
        /// <param name="angles">The angles to start from.</param>
        /// <param name="horizontalAngle">Radians added to the horizontal angle.</param>
        /// <param name="verticalAngle">Radians added to the vertical angle.</param>
        /// <returns>The sum.</returns>
        public static SphericalAngles Add(SphericalAngles angles, double horizontalAngle, double verticalAngle)
        {
            return new SphericalAngles(angles.HorizontalAngle + horizontalAngle, angles.VerticalAngle + verticalAngle);
        }

        /// <summary>
        /// Checks that a vertical angle lies within the face 1 limits or within the face 2 limits (bounds included).
        /// </summary>
        /// <param name="verticalAngle">Vertical angle in radians.</param>
        /// <param name="minLimitVerticalAngle">Minimum vertical angle on face 1.</param>
        /// <param name="maxLimitVerticalAngle">Maximum vertical angle on face 1.</param>
        /// <param name="minLimitVerticalAngleF2">Minimum vertical angle on face 2.</param>
        /// <param name="maxLimitVerticalAngleF2">Maximum vertical angle on face 2.</param>
        /// <returns>True if the angle is inside one of the two ranges.</returns>
        public static bool InsideVerticalAngleLimits(double verticalAngle, double minLimitVerticalAngle, double maxLimitVerticalAngle, double minLimitVerticalAngleF2, double maxLimitVerticalAngleF2)
        {
            return (verticalAngle >= minLimitVerticalAngle && verticalAngle <= maxLimitVerticalAngle)
                || (verticalAngle >= minLimitVerticalAngleF2 && verticalAngle <= maxLimitVerticalAngleF2);
        }

        /// <summary>
        /// Compares the horizontal angles first, then the vertical angles.
        /// </summary>
        /// <param name="other">The angles to compare with.</param>
        /// <returns>Less than zero, zero or greater than zero.</returns>
        public int CompareTo(SphericalAngles other)
        {
            int result = horizontalAngle.CompareTo(other.horizontalAngle);
            return result != 0 ? result : verticalAngle.CompareTo(other.verticalAngle);
        }
    }
}
