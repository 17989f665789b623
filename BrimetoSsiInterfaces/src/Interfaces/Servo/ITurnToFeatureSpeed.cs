namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Turn with a speed.
    /// </summary>
    public interface ITurnToFeatureSpeed : ITurnToFeature
    {
        /// <summary>
        /// Gets or sets the speed.
        /// </summary>
        double Speed { get; set; }

        /// <summary>
        /// Gets the maximum speed.
        /// </summary>
        double MaximumSpeed { get; }
    }
}
