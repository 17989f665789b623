namespace Brimeto.Ssi.Interfaces.StatusLight
{
    /// <summary>
    /// State of a status light.
    /// </summary>
    public enum StatusLightState
    {
        /// <summary>
        /// The light is off.
        /// </summary>
        Off,

        /// <summary>
        /// The light is on.
        /// </summary>
        On,

        /// <summary>
        /// The light blinks slowly.
        /// </summary>
        Slow,

        /// <summary>
        /// The light blinks fast.
        /// </summary>
        Fast,

        /// <summary>
        /// The light blinks fast when locked to a target.
        /// </summary>
        FastIfLocked,

        /// <summary>
        /// The light is on when locked to a target.
        /// </summary>
        OnIfLocked,

        /// <summary>
        /// The light is on when not locked to a target.
        /// </summary>
        OnIfUnLocked
    }
}
