using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.WifiConfiguration;
using Brimeto.Ssi.Interfaces;


namespace Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration
{
    /// <summary>
    /// This is the implementor class of wifi parameter channel.
    /// </summary>
    public class WifiParameterChannel : IWifiParameterChannel
    {
        /// <summary>
        /// The reference to the caller's sequence is kept as it is, not copied. A lazy sequence
        /// such as those from ChannelHelper is evaluated again on every IsSupported and
        /// ListSupportedChannels call, and changes the caller makes to a list are seen here.
        /// </summary>
        private readonly IEnumerable<Channel> supportedChannels;
        private Channel channel;

        /// <summary>
        /// Initializes a new instance of the <see cref="WifiParameterChannel"/> class.
        /// </summary>
        /// <param name="supportedChannels">The supported channels.</param>
        /// <param name="channel">The initial channel.</param>
        public WifiParameterChannel(IEnumerable<Channel> supportedChannels,Channel channel)
        {
            this.supportedChannels = supportedChannels;
            // The initial channel is not checked against supportedChannels. The setter also
            // accepts any value, so IsSupported is the only check offered.
            this.Channel = channel;
        }

        /// <summary>
        /// Gets the wifi parameter type.
        /// </summary>
        /// <returns>The value <see cref="Brimeto.Ssi.Interfaces.WifiConfiguration.WifiParameterType.Channel"/></returns>
        public WifiParameterType Type
        {
            get
            {
                return WifiParameterType.Channel;
            }
        }

        /// <summary>
        /// Lists the supported channels.
        /// </summary>
        /// <returns>The enumeration of supported channels</returns>
        public IEnumerable<Channel> ListSupportedChannels()
        {
            return this.supportedChannels;
        }

        /// <summary>
        /// Determines whether the specified channel is supported.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <returns>
        /// <c>true</c> if the specified channel is supported; otherwise, <c>false</c>.
        /// </returns>
        public bool IsSupported(Channel channel)
        {
            // Contains runs through the sequence one element at a time, so each call costs time in
            // proportion to the number of supported channels. A null sequence throws
            // ArgumentNullException here.
            return this.supportedChannels.Contains(channel);
        }        

        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>The channel.</value>
        public Channel Channel
        {
            get 
            {
                return this.channel; 
            }
            set
            {
                this.channel = value;
            }
        }
    }
}
