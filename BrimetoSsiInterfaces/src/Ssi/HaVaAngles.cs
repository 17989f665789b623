namespace Brimeto.Ssi
{
    /// <summary>
    /// Horizontal and vertical angle of a frame vertex, in radians.
    /// </summary>
    public struct HaVaAngles
    {
        private readonly double horizontalAngle;
        private readonly double verticalAngle;
        private readonly bool isSet;

        /// <summary>
        /// Creates the angles.
        /// </summary>
        /// <param name="horizontalAngle">Horizontal angle in radians.</param>
        /// <param name="verticalAngle">Vertical angle in radians.</param>
        public HaVaAngles(double horizontalAngle, double verticalAngle)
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
    }
}
