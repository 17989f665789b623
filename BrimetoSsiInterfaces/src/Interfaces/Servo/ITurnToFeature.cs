namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// An option of a turn of the instrument.
    /// </summary>
    public interface ITurnToFeature
    {
        /// <summary>
        /// Gets the type of the feature.
        /// </summary>
        TurnToFeatureType Type { get; }
    }
}
