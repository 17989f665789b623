namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Turn to a vertical angle.
    /// </summary>
    public interface ITurnToParameterVerticalAngle : ITurnToParameter
    {
        /// <summary>
        /// Gets or sets the vertical angle to turn to [rad].
        /// </summary>
        double VerticalAngle { get; set; }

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
