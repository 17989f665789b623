namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Describes the radio configuration gnss.
    /// </summary>
    public interface IRadioConfigurationGnss
    {
        /// <summary>
        /// Gets the type.
        /// </summary>
        RadioProtocolType Type { get; }
    }
}
