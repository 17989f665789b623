namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Turn with separate horizontal and vertical speeds.
    /// </summary>
    public interface ITurnToFeatureDualSpeed : ITurnToFeature
    {
        /// <summary>
        /// Gets or sets the vertical speed.
        /// </summary>
        double VerticalAngleSpeed { get; set; }

        /// <summary>
        /// Gets or sets the horizontal speed.
        /// </summary>
        double HorizontalAngleSpeed { get; set; }

        /// <summary>
        /// Gets the maximum speed.
        /// </summary>
        double MaximumSpeed { get; }
    }
}
