namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Turn to a horizontal angle.
    /// </summary>
    public interface ITurnToParameterHorizontalAngle : ITurnToParameter
    {
        /// <summary>
        /// Gets or sets the horizontal angle to turn to [rad].
        /// </summary>
        double HorizontalAngle { get; set; }
    }
}
