namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Kind of a turn target (see <see cref="ITurnToParameter"/>).
    /// </summary>
    public enum TurnToParameterType
    {
        /// <summary>
        /// Turn to a horizontal and a vertical angle (see <see cref="ITurnToParameterAngle"/>).
        /// </summary>
        Angle,

        /// <summary>
        /// Turn to a horizontal angle (see <see cref="ITurnToParameterHorizontalAngle"/>).
        /// </summary>
        HorizontalAngle,

        /// <summary>
        /// Turn to a vertical angle (see <see cref="ITurnToParameterVerticalAngle"/>).
        /// </summary>
        VerticalAngle
    }
}
