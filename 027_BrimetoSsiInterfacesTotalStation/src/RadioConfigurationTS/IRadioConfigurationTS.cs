namespace Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Radio configuration of a total station.
    /// </summary>
    public interface IRadioConfigurationTS
    {
        /// <summary>
        /// Gets the radio mode.
        /// </summary>
        RadioMode Mode { get; }

        /// <summary>
        /// Gets the lowest channel.
        /// </summary>
        int ChannelMinimum { get; }

        /// <summary>
        /// Gets the highest channel.
        /// </summary>
        int ChannelMaximum { get; }

        /// <summary>
        /// Gets the lowest network id.
        /// </summary>
        int NetworkIdMinimum { get; }

        /// <summary>
        /// Gets the highest network id.
        /// </summary>
        int NetworkIdMaximum { get; }

        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        int Channel { get; set; }

        /// <summary>
        /// Gets or sets the network id.
        /// </summary>
        int NetworkId { get; set; }
    }
}
