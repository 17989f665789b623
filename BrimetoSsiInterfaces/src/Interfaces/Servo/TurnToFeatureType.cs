namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Kind of a turn option (see <see cref="ITurnToFeature"/>).
    /// </summary>
    public enum TurnToFeatureType
    {
        /// <summary>
        /// Turn with a speed (see <see cref="ITurnToFeatureSpeed"/>).
        /// </summary>
        Speed,

        /// <summary>
        /// Turn with separate horizontal and vertical speeds (see <see cref="ITurnToFeatureDualSpeed"/>).
        /// </summary>
        DualSpeed,

        /// <summary>
        /// Focus while turning (see <see cref="ITurnToFeatureServoFocus"/>).
        /// </summary>
        ServoFocus
    }
}
