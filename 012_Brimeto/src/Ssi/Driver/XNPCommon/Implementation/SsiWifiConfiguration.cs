/*
 * Turns the instrument's capabilities, network info and channel range into wifi parameter objects,
 * and turns a channel back into instrument settings. CreateWifiParameter builds the SSID,
 * encryption and channel parameters from capability checks and the channel range. GetWifiSettings
 * fills these parameters with the instrument's current values. SetWifiSettings writes back only
 * the server channel and reuses the instrument's frequency and channel list. Each method reads the
 * channel range from the instrument again when it is called, so this class caches no state between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Core.CoreCommon;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration;
using Brimeto.Ssi.Interfaces.WifiConfiguration;
using EncryptionType = Brimeto.Ssi.Interfaces.WifiConfiguration.EncryptionType;

namespace Brimeto.Ssi.Driver.XNPCommon.Implementation
{
    /// <summary>
    /// Class <c>SsiWifiConfiguration</c> implements wifi parameter configuration functions for the welvotro instrument
    /// </summary>
    internal class SsiWifiConfiguration : SsiWifiConfigurationBase
    {
        /// <summary>
        /// The instrument on which every capability check, read and write is made.
        /// </summary>
        private readonly WelvotroInstrument _instrument;

        public SsiWifiConfiguration(WelvotroInstrument instrument)
        {
            _instrument = instrument;
        }

        #region Implementation of ISsiWifiConfiguration

        /// <summary>
        /// Lists all supported wifi parameter types
        /// </summary>
        /// <returns>list of wifi parameter types</returns>
        public override IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes()
        {
            // Yields a single parameter type; as an iterator, it runs only when enumerated.
            yield return WifiParameterType.Channel;
        }

        /// <summary>
        /// Creates an object of the specified wifi parameter type
        /// </summary>
        /// <param name="parameterType">type to build</param>
        /// <returns>wifi parameter object</returns>
        public override IWifiParameter CreateWifiParameter(WifiParameterType parameterType)
        {
            // A new SSID parameter starts with an empty name.
            if (parameterType == WifiParameterType.SSID)
            {
                return new WifiParameterSSID(string.Empty);
            }

            if (parameterType == WifiParameterType.Encryption)
            {
                // Modes are added in the order None, Wep, WPA2PSK, each only if its capability is
                // supported, and the first one added becomes the default. For example, if MainWiFi
                // is missing but both access point capabilities are present, the list is [Wep,
                // WPA2PSK] and the default is Wep. With an empty list, FirstOrDefault gives
                // default(EncryptionType).
                var modes = new List<EncryptionType>();
                var wifiSupported = _instrument.Supports(CapabilityId.MainWiFi);

                if (wifiSupported) { modes.Add(EncryptionType.None); }

                var wepSupported = _instrument.Supports(CapabilityId.MainWifiAp);
                if (wepSupported) { modes.Add(EncryptionType.Wep); }

                var wpa2Supported = _instrument.Supports(CapabilityId.MainWifiApWpa2);
                if (wpa2Supported) { modes.Add(EncryptionType.WPA2PSK); }

                return new WifiParameterEncryption(modes, modes.FirstOrDefault(), string.Empty);
            }

            if (parameterType == WifiParameterType.Channel)
            {
                var channelRange = _instrument.GetChannelRange();
                var channels = new List<int>();

                // Each reported channel is cast to ushort and then stored as an int.
                channelRange.Channels.ToList().ForEach(c => channels.Add((ushort)c));

                // A new channel parameter starts at Channel.Automatic, not at the instrument's current
                // channel.
                return new WifiParameterChannel(ChannelHelper.Map(channels), Channel.Automatic);
            }

            // Any other parameter type ends here with a NotSupportedException.
            throw new NotSupportedException("The given parameter type is not supported");
        }

        /// <summary>
        /// Gets the current wifi settings
        /// </summary>
        /// <returns>wifi settings object</returns>
        public override WifiSettings GetWifiSettings()
        {
            var settings = new WifiSettings();
            string ssid, password;
            // The returned password becomes the encryption key below whenever an access point
            // capability is supported.
            _instrument.GetNetworkInfo(out ssid, out password);

            settings.Parameters.Add(new WifiParameterSSID(ssid));

            var parameter = CreateWifiParameter<IWifiParameterEncryption>(WifiParameterType.Encryption);
            parameter.Encryption = EncryptionType.None;
            parameter.Key = string.Empty;

            if (_instrument.Supports(CapabilityId.MainWifiAp))
            {
                parameter.Encryption = EncryptionType.Wep;
                parameter.Key = password;
            }

            // This check runs after the WEP check, so when both capabilities are supported,
            // WPA2PSK overwrites Wep as the reported encryption.
            if (_instrument.Supports(CapabilityId.MainWifiApWpa2))
            {
                parameter.Encryption = EncryptionType.WPA2PSK;
                parameter.Key = password;
            }

            settings.Parameters.Add(parameter);

            var channelRange = _instrument.GetChannelRange();
            var channelParameter = CreateWifiParameter<IWifiParameterChannel>(WifiParameterType.Channel);

            // Unlike a fresh parameter, which starts at Automatic, this one carries the
            // instrument's current server channel.
            channelParameter.Channel = ChannelHelper.Map((ushort)channelRange.ServerChannel);

            settings.Parameters.Add(channelParameter);

            return settings;
        }

        /// <summary>
        /// Sets the wifi parameters
        /// </summary>
        /// <param name="settings">wifi settings to set</param>
        public override void SetWifiSettings(WifiSettings settings)
        {
            // A null settings object throws before the instrument is read.
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            var channelRange = _instrument.GetChannelRange();
            // SingleOrDefault gives null when no channel parameter is present, so the current
            // server channel is kept; more than one channel parameter throws
            // InvalidOperationException.
            var parameter = settings.Parameters.OfType<IWifiParameterChannel>().SingleOrDefault();
            var channel = parameter == null
                ? (ushort)channelRange.ServerChannel
                : ChannelHelper.Map(parameter.Channel);

            // The frequency and channel list are passed back unchanged, so only the server channel
            // can differ; the SSID and encryption entries in settings are not read here.
            _instrument.SetChannelRange(channel, channelRange.Frequency,
                channelRange.Channels.Select(c => (int)(ushort)c));
        }

        #endregion
    }
}
