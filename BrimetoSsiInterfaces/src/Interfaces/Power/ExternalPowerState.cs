namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// State of an external power supply.
    /// </summary>
    public enum ExternalPowerState
    {
        /// <summary>
        /// The state is unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// The external power is ok.
        /// </summary>
        Ok,

        /// <summary>
        /// The external power is critical.
        /// </summary>
        Critical
    }
}
