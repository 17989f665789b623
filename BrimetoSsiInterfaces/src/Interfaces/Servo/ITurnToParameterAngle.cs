namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Turn to a horizontal and a vertical angle.
    /// </summary>
    public interface ITurnToParameterAngle : ITurnToParameter
    {
        /// <summary>
        /// Gets or sets the angles to turn to.
        /// </summary>
        SphericalAngles Angles { get; set; }

        /// <summary>
        /// Gets the minimum vertical angle on face 1 [rad].
        /// </summary>
        double MinLimitVerticalAngle { get; }

        /// <summary>
        /// Gets the maximum vertical angle on face 1 [rad].
        /// </summary>
        double MaxLimitVerticalAngle { get; }

        /// <summary>
        /// Gets the minimum vertical angle on face 2 [rad].
        /// </summary>
        double MinLimitVerticalAngleF2 { get; }

        /// <summary>
        /// Gets the maximum vertical angle on face 2 [rad].
        /// </summary>
        double MaxLimitVerticalAngleF2 { get; }
    }
}
