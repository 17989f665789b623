namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// State of a turn of the instrument.
    /// </summary>
    public enum TurnToState
    {
        /// <summary>
        /// The instrument is turning.
        /// </summary>
        Turning,

        /// <summary>
        /// The instrument is not turning.
        /// </summary>
        NotTurning
    }
}
