namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// State of the tilt of a sensor.
    /// </summary>
    public enum TiltState
    {
        /// <summary>
        /// The tilt is in range.
        /// </summary>
        Ok,

        /// <summary>
        /// The tilt is out of range.
        /// </summary>
        OutOfRange,

        /// <summary>
        /// The tilt is unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// The tilt sensor needs a calibration.
        /// </summary>
        NeedsCalibration,

        /// <summary>
        /// The tilt sensor needs a check.
        /// </summary>
        NeedsCheck
    }
}
