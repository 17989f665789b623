namespace Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Specifies the mode of the radio.
    /// </summary>
    public enum RadioMode
    {
        /// <summary>
        /// Base station.
        /// </summary>
        Base
    }
}
