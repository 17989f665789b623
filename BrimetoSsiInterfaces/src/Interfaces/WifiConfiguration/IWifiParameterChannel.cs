using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Wi-Fi parameter: the channel.
    /// </summary>
    public interface IWifiParameterChannel : IWifiParameter
    {
        /// <summary>
        /// Lists the supported channels.
        /// </summary>
        /// <returns>The supported channels.</returns>
        IEnumerable<Channel> ListSupportedChannels();

        /// <summary>
        /// Checks whether a channel is supported.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <returns>True when supported.</returns>
        bool IsSupported(Channel channel);

        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        Channel Channel { get; set; }
    }
}
