using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// This class contains common radio settings, which can be used used for connecting an instrument.
    /// </summary>
    public class ConnectionParameterRadioCommonSettings : IConnectionParameterRadioCommonSettings
    {
        /// <summary>
        /// A zero in any minimum or maximum field means the bound is not defined.
        /// </summary>
        private int channel;

        /// <summary>
        /// Nothing here checks Channel against these bounds, and it does not check that the minimum
        /// is below the maximum.
        /// </summary>
        private int channelMax;

        private int channelMin;

        /// <summary>
        /// NetworkId is likewise never checked against its bounds in this class.
        /// </summary>
        private int networkId;

        private int networkIdMin;

        private int networkIdMax;

        /// <summary>
        /// Gets the connection parameter name.
        /// </summary>
        /// <value>
        /// The connection parameter name.
        /// </value>
        /// <remarks>
        /// This property is available with SSI1.10 and later.
        /// </remarks>
        public string Name { get { return "Radio Common Settings"; } }

        /// <summary>
        /// Gets or sets the radio channel to be used for the connection.
        /// Normally this should be within the range specified by the instrument - see <see cref="ChannelMaximum" /> and <see cref="ChannelMinimum" />.
        /// </summary>
        /// <value>
        /// The radio channel.
        /// </value>
        public virtual int Channel { get { return channel; } set { channel = value; } }

        /// <summary>
        /// Gets or sets the maximum value for <see cref="Channel" />. If zero the value is not defined.
        /// </summary>
        /// <value>
        /// The maximum value for <see cref="Channel" />.
        /// </value>
        public int ChannelMaximum { get { return channelMax; } set { channelMax = value; } }

        /// <summary>
        /// Gets or sets the minimum value for <see cref="Channel" />. If zero the value is not defined.
        /// </summary>
        /// <value>
        /// The minimum value for <see cref="Channel" />.
        /// </value>
        public int ChannelMinimum { get { return channelMin; } set { channelMin = value; } }

        /// <summary>
        /// Gets or sets the network ID with which to identify the instrument and to initiate the connection.
        /// Normally this should be possible to select from the instrument.
        /// Normally this should be within the range specified by the instrument - see <see cref="NetworkIdMaximum" /> and <see cref="NetworkIdMinimum" />.
        /// </summary>
        /// <value>
        /// The network ID.
        /// </value>
        public virtual int NetworkId { get { return networkId; } set { networkId = value; } }

        /// <summary>
        /// Gets or sets the minimum value for <see cref="NetworkId" />. If zero the value is not defined.
        /// </summary>
        /// <value>
        /// The minimum value for <see cref="NetworkId" />.
        /// </value>
        public int NetworkIdMinimum { get { return networkIdMin; } set { networkIdMin = value; } }
        /// <summary>
        /// Gets or sets the maximum value for <see cref="NetworkId" />. If zero the value is not defined.
        /// </summary>
        /// <value>
        /// The maximum value for <see cref="NetworkId" />.
        /// </value>
        public int NetworkIdMaximum { get { return networkIdMax; } set { networkIdMax = value; } }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public ConnectionParameterType Type
        {
            // All radio settings share the single Radio type value.
            get { return ConnectionParameterType.Radio; }
        }
    }
}
