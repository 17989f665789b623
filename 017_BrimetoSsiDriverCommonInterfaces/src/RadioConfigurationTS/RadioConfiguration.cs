using System;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// <para>Class that represents a TS radio configuration that is supported for version 1.0 of IRadio.</para>
    /// <para>Devices can extend this class to provide additional configuration options.</para>
    /// </summary>
    public class RadioConfiguration : IRadioConfigurationTS
    {
        /// <summary>
        /// <para>Documentation Placeholder</para>
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="channelMin"></param>
        /// <param name="channelMax"></param>
        /// <param name="networkMin"></param>
        /// <param name="networkMax"></param>
        /// <param name="channel"></param>
        /// <param name="networkId"></param>
        public RadioConfiguration(RadioMode mode, int channelMin, int channelMax, int networkMin, int networkMax, int channel, int networkId)
        {
            // Mode has a private setter, so it is fixed once the object is built.
            Mode = mode;

            // Set backing values, not setters, channel and network id setters verify values are within max and min range.
            ChannelMaximum = channelMax;
            // Bounds are stored as given, with no check that the minimum is not above the maximum.
            ChannelMinimum = channelMin;
            NetworkIdMaximum = networkMax;
            NetworkIdMinimum = networkMin;
            // Writes the fields directly so the constructor never throws on a current channel or
            // network id outside the stated range; only later assignments through the properties
            // are checked.
            _channel = channel;
            _networkId = networkId;
        }

        /// <summary>
        /// <para>Gets the radio mode associated with this radio configuration.</para>
        /// </summary>
        public RadioMode Mode { get; private set; }

        /// <summary>
        /// <para>Gets the minimum channel supported by this radio.</para>
        /// </summary>
        public int ChannelMinimum { get; private set; }

        /// <summary>
        /// <para>Gets the maximum channel supported by this radio.</para>
        /// </summary>
        public int ChannelMaximum { get; private set; }

        /// <summary>
        /// <para>Gets the minimun network Id supported by this radio.</para>
        /// </summary>
        public int NetworkIdMinimum { get; private set; }

        /// <summary>
        /// <para>Gets the maximum network Id supported by this radio.</para>
        /// </summary>
        public int NetworkIdMaximum { get; private set; }

        private int _channel;

        /// <summary>
        /// <para>Sets the radio channel property.</para>
        /// </summary>
        /// <remarks>Be sure to use a valid value.  Typically use of this property is followed up by a call to ISsiRadioConfigurationTS.SetRadioConfiguration(this).</remarks>
        public virtual int Channel
        {
            get { return _channel; }
            set
            {
                // Both bounds are inclusive, so with a range of 1 to 16 the values 1 and 16 are
                // accepted and 0 or 17 throws.
                if (value < ChannelMinimum)
                    throw new ArgumentOutOfRangeException("value", string.Format("Channel must be between {0} and {1}; observed: {2}", ChannelMinimum, ChannelMaximum, value));

                if (value > ChannelMaximum)
                    throw new ArgumentOutOfRangeException("value", string.Format("Channel must be between {0} and {1}; observed: {2}", ChannelMinimum, ChannelMaximum, value));

                // Only stores the value locally; nothing reaches the instrument until the
                // configuration is sent with SetRadioConfiguration.
                _channel = value;
            }
        }

        private int _networkId;

        /// <summary>
        /// <para>Sets the radio network id property.</para>
        /// </summary>
        /// <remarks>Be sure to use a valid value.  Typically use of this property is followed up by a call to ISsiRadioConfigurationTS.SetRadioConfiguration(this).</remarks>
        public virtual int NetworkId
        {
            get { return _networkId; }
            set
            {
                // Both bounds are inclusive; unlike the Channel message, this one does not include
                // the rejected value.
                if (value < NetworkIdMinimum)
                    throw new ArgumentOutOfRangeException("value", string.Format("NetworkId must be between {0} and {1}.", NetworkIdMinimum, NetworkIdMaximum));

                if (value > NetworkIdMaximum)
                    throw new ArgumentOutOfRangeException("value", string.Format("NetworkId must be between {0} and {1}.", NetworkIdMinimum, NetworkIdMaximum));

                // Only stores the value locally, as with Channel.
                _networkId = value;
            }
        }
    }
}
