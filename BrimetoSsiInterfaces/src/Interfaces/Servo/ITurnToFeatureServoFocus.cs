namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Focus to a slope distance while turning.
    /// </summary>
    public interface ITurnToFeatureServoFocus : ITurnToFeature
    {
        /// <summary>
        /// Gets or sets the slope distance to focus to [m].
        /// </summary>
        double SlopeDistance { get; set; }
    }
}
