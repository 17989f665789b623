/*
 * Translates between the driver's generic Wifi parameter objects and the instrument's flat Wifi
 * fields for an X-series sensor. Reading goes from GetWifiSettings through GetParameters, which
 * reads the instrument's values and maps each one back through MapChannelNumber, MapSecurityMode
 * and MapRegion. Writing goes through SetWifiSettings, which starts from the instrument's current
 * values, overwrites only what the given parameters carry (using MapChannel, MapEncryption and
 * MapRegion), and writes everything back in one SetWifiInfo call. A firmware flag decided once at
 * construction controls whether restriction parameters and band-only channel choices are offered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data;
using Brimeto.Ssi.Interfaces.WifiConfiguration;
using Channel = Brimeto.Ssi.Interfaces.WifiConfiguration.Channel;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
    /// <summary>
    /// Contains the members and methods for Wifi configuration of the sensor.
    /// </summary>
    internal class SsiWifiConfiguration : SsiWifiConfigurationBase
    {
        /// <summary>
        /// Owning sensor; supplies the Instrument used for every Wifi read and write and the
        /// connection check done before them.
        /// </summary>
        private readonly XSeriesSensorImpl _sensor;
        /// <summary>
        /// True when the instrument reports no Wifi interface restriction support; it is fixed for
        /// the object's lifetime and hides the Restrictions type, the band-only channels and the
        /// restrictions parameter.
        /// </summary>
        private readonly bool _oldFirmware;

        /// <summary>
        /// Constructs a Wifi configuration object.
        /// </summary>
        /// <param name="sensor">The sensor.</param>
        public SsiWifiConfiguration(XSeriesSensorImpl sensor)
            : base()
        {
            _sensor = sensor;
            // The instrument is queried here, so it must be reachable when this object is
            // constructed; later firmware changes are not picked up.
            _oldFirmware = !_sensor.Instrument.CheckWifiInterfaceRestriction();
        }

        /// <summary>
        /// Enumerates the wifi parameter types that this sensor supports
        /// </summary>
        /// <returns>The supported wifi parameters</returns>
        public override IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes()
        {
            // Channel is offered on every firmware, so this sequence is never empty.
            yield return WifiParameterType.Channel;

            //This part depend on firmware version
            if (!_oldFirmware)
            {
                // With newer firmware the sequence is Channel then Restrictions; with older
                // firmware it is Channel alone.
                yield return WifiParameterType.Restrictions;
            }
        }

        /// <summary>
        /// Creates a wifi parameter for the given parameter type
        /// <param name = "parameterType">The parameter type to create</param>
        /// <returns>The wifi parameter to fill</returns>
        /// </summary>
        public override IWifiParameter CreateWifiParameter(WifiParameterType parameterType)
        {
            // The iterator is re-enumerated on each call, so the check always follows the current
            // firmware flag; a Restrictions request on old firmware throws here.
            if (!ListSupportedWifiParameterTypes().Contains(parameterType))
            {
                throw new NotSupportedException(String.Format("Wifi parameter type {0} is not supported.", parameterType));
            }

            if (parameterType == WifiParameterType.Channel)
            {
                // A fresh channel parameter starts on Channel1 and carries the firmware-dependent
                // list of allowed channels.
                return new WifiParameterChannel(ListSupportedChannels(), Channel.Channel1);
            }

            if (parameterType == WifiParameterType.Encryption)
            {
                return new WifiParameterEncryption(ListSupportedEncryptionTypes(), EncryptionType.None,
                    string.Empty);
            }

            if (parameterType == WifiParameterType.Restrictions)
            {
                // ListSupportedRegions yields CountryCode.Default first, so FirstOrDefault makes
                // the new restrictions parameter start on Default with indoor-only and DFS flags
                // both false.
                var supportedRegions = ListSupportedRegions();
                return new WifiParameterRestrictions(supportedRegions, supportedRegions.FirstOrDefault(), false, false);
            }

            if (parameterType == WifiParameterType.SSID)
            {
                return new WifiParameterSSID(String.Empty);
            }

            // Reached by any type that passed the support check but matched none of the branches
            // above.
            throw new NotSupportedException(String.Format("Wifi parameter type {0} is not supported.", parameterType));
        }

        /// <summary>
        /// The two encryption choices this driver maps both ways; MapEncryption and MapSecurityMode
        /// handle only these.
        /// </summary>
        private static IEnumerable<EncryptionType> ListSupportedEncryptionTypes()
        {
            yield return EncryptionType.None;
            yield return EncryptionType.WPA2PSK;
        }

        /// <summary>
        /// Lazily enumerated, so the firmware flag is read each time the list is walked rather than
        /// when it is created.
        /// </summary>
        private IEnumerable<Channel> ListSupportedChannels()
        {
            // Automatic maps to channel number 0 with both bands in MapChannel.
            yield return Channel.Automatic;

            //This part depend on firmware version
            if (!_oldFirmware)
            {
                // These two band-only choices also map to channel 0, but restrict the band to one
                // frequency range.
                yield return Channel.Channel2_4GHz;
                yield return Channel.Channel5GHz;
            }

            yield return Channel.Channel1;
            yield return Channel.Channel2;
            yield return Channel.Channel3;
            yield return Channel.Channel4;
            yield return Channel.Channel5;
            yield return Channel.Channel6;
            yield return Channel.Channel7;
            yield return Channel.Channel8;
            yield return Channel.Channel9;
            yield return Channel.Channel10;
            yield return Channel.Channel11;
            yield return Channel.Channel36;
            yield return Channel.Channel40;
            yield return Channel.Channel44;
            yield return Channel.Channel48;
            yield return Channel.Channel149;
            yield return Channel.Channel153;
            yield return Channel.Channel157;
            yield return Channel.Channel161;
            yield return Channel.Channel165;
        }

        /// <summary>
        /// Apply the wifi settings to the wifi sensor.
        /// </summary>
        /// <param name="settings">The settings to apply.</param>
        public override void SetWifiSettings(WifiSettings settings)
        {
            // The exception is thrown before any instrument communication happens.
            if (settings == null)
            {
                throw new ArgumentNullException();
            }

            // Make sure the TS is connected.
            _sensor.CheckConnection();

            // Get the current Wifi info.
            string ssid;
            int channel;
            int channelWidth;
            string key;
            SecurityMode securityMode;
            string regionCode;
            bool indoorOnly;
            bool useDF60s;
            WifiBand wifiBand;
            // Current values are read first so that any field not covered by a parameter in
            // settings is written back unchanged.
            _sensor.Instrument.GetWifiInfo(out ssid, out channel, out channelWidth, out key, out securityMode, out regionCode, out wifiBand,
                                          out indoorOnly, out useDF60s);

            // Parameters are applied in order, so if two share a type the later one wins; a
            // parameter whose object does not implement the matching interface is skipped
            // silently.
            foreach (IWifiParameter wifiParameter in settings.Parameters)
            {
                if (wifiParameter.Type == WifiParameterType.Channel)
                {
                    var wifiParameterChannel = wifiParameter as IWifiParameterChannel;
                    if (wifiParameterChannel != null)
                    {
                        // Set the new channel
                        WifiBand newWifiBand;
                        // Choosing a channel also chooses the band: for example Channel36 gives 36
                        // with only_5_GHz, and Channel5GHz gives 0 with only_5_GHz.
                        channel = MapChannel(wifiParameterChannel.Channel, out newWifiBand);
                        wifiBand = newWifiBand;
                    }
                }

                if (wifiParameter.Type == WifiParameterType.Encryption)
                {
                    var wifiParameterEncryption = wifiParameter as IWifiParameterEncryption;
                    if (wifiParameterEncryption != null)
                    {
                        // Throws ArgumentOutOfRangeException for anything other than None or
                        // WPA2PSK, leaving the instrument untouched because the write happens
                        // after the loop.
                        securityMode = MapEncryption(wifiParameterEncryption.Encryption);
                        key = wifiParameterEncryption.Key;
                    }
                }

                if (wifiParameter.Type == WifiParameterType.SSID)
                {
                    var wifiParameterSsid = wifiParameter as IWifiParameterSSID;
                    if (wifiParameterSsid != null)
                    {
                        // The SSID string is passed through as given, with no length or null check
                        // here.
                        ssid = wifiParameterSsid.SSID;
                    }
                }

                if (wifiParameter.Type == WifiParameterType.Restrictions)
                {
                    var wifiParameterRestrictions = wifiParameter as IWifiParameterRestrictions;
                    if(wifiParameterRestrictions != null)
                    {
                        indoorOnly = wifiParameterRestrictions.IndoorOnly;
                        useDF60s = wifiParameterRestrictions.UseDFS60s;
                        // Default becomes an empty region string; any other code is sent as its
                        // enum name.
                        regionCode = this.MapRegion(wifiParameterRestrictions.CountryCode);
                    }
                }
            }

            // The single write; no channel width is passed, so that value read earlier is only
            // used for reading.
            _sensor.Instrument.SetWifiInfo(ssid, channel, key, securityMode, regionCode, wifiBand, indoorOnly, useDF60s);
        }

        /// <summary>
        /// Maps only None and WPA2PSK; it is the inverse of MapSecurityMode for those two values.
        /// </summary>
        private SecurityMode MapEncryption(EncryptionType encryption)
        {
            switch (encryption)
            {
                case EncryptionType.None:
                    return SecurityMode.open;
                case EncryptionType.WPA2PSK:
                    return SecurityMode.wpa2_psk;
                default:
                    throw new ArgumentOutOfRangeException("encryption", encryption, null);
            }
        }

        /// <summary>
        /// Returns the numeric channel for the instrument and sets the band through wifiBand; 0
        /// means the instrument picks the channel within the returned band.
        /// </summary>
        private int MapChannel(Channel channel, out WifiBand wifiBand)
        {
            var mappedChannel = 0;
            // Defaults used when channel matches no case: number 0 and both bands, the same result
            // as Automatic.
            wifiBand = WifiBand.both;
            switch (channel)
            {
                case Channel.Automatic:
                    mappedChannel = 0;
                    wifiBand = WifiBand.both;
                    break;
                // Channel 0 with a band keeps that band, because the check after the switch does
                // not change the band for 0.
                case Channel.Channel2_4GHz:
                    mappedChannel = 0;
                    wifiBand = WifiBand.only_2_4_GHz;
                    break;
                case Channel.Channel5GHz:
                    mappedChannel = 0;
                    wifiBand = WifiBand.only_5_GHz;
                    break;
                // Numbered cases set only the number; the band is derived from it after the
                // switch.
                case Channel.Channel1:
                    mappedChannel = 1;
                    break;
                case Channel.Channel2:
                    mappedChannel = 2;
                    break;
                case Channel.Channel3:
                    mappedChannel = 3;
                    break;
                case Channel.Channel4:
                    mappedChannel = 4;
                    break;
                case Channel.Channel5:
                    mappedChannel = 5;
                    break;
                case Channel.Channel6:
                    mappedChannel = 6;
                    break;
                case Channel.Channel7:
                    mappedChannel = 7;
                    break;
                case Channel.Channel8:
                    mappedChannel = 8;
                    break;
                case Channel.Channel9:
                    mappedChannel = 9;
                    break;
                case Channel.Channel10:
                    mappedChannel = 10;
                    break;
                case Channel.Channel11:
                    mappedChannel = 11;
                    break;
                case Channel.Channel36:
                    mappedChannel = 36;
                    break;
                case Channel.Channel40:
                    mappedChannel = 40;
                    break;
                case Channel.Channel44:
                    mappedChannel = 44;
                    break;
                case Channel.Channel48:
                    mappedChannel = 48;
                    break;
                case Channel.Channel52:
                    mappedChannel = 52;
                    break;
                case Channel.Channel56:
                    mappedChannel = 56;
                    break;
                case Channel.Channel60:
                    mappedChannel = 60;
                    break;
                case Channel.Channel64:
                    mappedChannel = 64;
                    break;
                case Channel.Channel100:
                    mappedChannel = 100;
                    break;
                case Channel.Channel104:
                    mappedChannel = 104;
                    break;
                case Channel.Channel108:
                    mappedChannel = 108;
                    break;
                case Channel.Channel112:
                    mappedChannel = 112;
                    break;
                case Channel.Channel116:
                    mappedChannel = 116;
                    break;
                case Channel.Channel120:
                    mappedChannel = 120;
                    break;
                case Channel.Channel124:
                    mappedChannel = 124;
                    break;
                case Channel.Channel128:
                    mappedChannel = 128;
                    break;
                case Channel.Channel132:
                    mappedChannel = 132;
                    break;
                case Channel.Channel136:
                    mappedChannel = 136;
                    break;
                case Channel.Channel140:
                    mappedChannel = 140;
                    break;
                case Channel.Channel149:
                    mappedChannel = 149;
                    break;
                case Channel.Channel153:
                    mappedChannel = 153;
                    break;
                case Channel.Channel157:
                    mappedChannel = 157;
                    break;
                case Channel.Channel161:
                    mappedChannel = 161;
                    break;
                case Channel.Channel165:
                    mappedChannel = 165;
                    break;
            }

            // Channels 1 to 11 are forced to 2.4 GHz and anything above 12 to 5 GHz; for example 6
            // gives only_2_4_GHz and 149 gives only_5_GHz, while 0 keeps the band set in the
            // switch.
            if (mappedChannel > 0 && mappedChannel < 12)
                wifiBand = WifiBand.only_2_4_GHz;
            else if (mappedChannel > 12)
                wifiBand = WifiBand.only_5_GHz;

            return mappedChannel;
        }

        /// <summary>
        /// Gets the current wifi parameters.
        /// </summary>
        /// <returns>
        /// The current wifi settings.
        /// </returns>
        public override WifiSettings GetWifiSettings()
        {
            // Make sure the TS is connected.
            _sensor.CheckConnection();

            // The parameters come from an iterator, so the instrument is read when the sequence is
            // enumerated, not here.
            return new WifiSettings(GetParameters());
        }

        /// <summary>
        /// Each enumeration of this sequence triggers a new GetWifiInfo call and builds new
        /// parameter objects.
        /// </summary>
        private IEnumerable<IWifiParameter> GetParameters()
        {
            string ssid;
            int channel;
            int channelWidth;
            string key;
            SecurityMode securityMode;
            string regionCode;
            bool indooronly;
            bool useDF60s;
            WifiBand wifiBand;
            _sensor.Instrument.GetWifiInfo(out ssid, out channel, out channelWidth, out key, out securityMode, out regionCode, out wifiBand, out indooronly, out useDF60s);
            
            // Channel number and band together pick the channel choice; for example 0 with
            // only_2_4_GHz becomes Channel2_4GHz.
            yield return new WifiParameterChannel(ListSupportedChannels(), MapChannelNumber(channel, wifiBand));
            // The key is returned as the instrument reported it, alongside the mapped encryption
            // type.
            yield return new WifiParameterEncryption(ListSupportedEncryptionTypes(), MapSecurityMode(securityMode), key);
            yield return new WifiParameterSSID(ssid);

            // Old firmware yields three parameters (channel, encryption, SSID); newer firmware
            // yields a fourth for restrictions.
            if (!_oldFirmware)
            {
                yield return new WifiParameterRestrictions(ListSupportedRegions(), MapRegion(regionCode), indooronly, useDF60s);
            }
        }

        /// <summary>
        /// The list of regions offered for the restrictions parameter; its first entry is used as
        /// the default in CreateWifiParameter.
        /// </summary>
        private IEnumerable<CountryCode> ListSupportedRegions()
        {
            // Default stands for an empty region string on the instrument, per the two MapRegion
            // overloads.
            yield return CountryCode.Default;
            yield return CountryCode._234_AR;
            yield return CountryCode._15_AU;
            yield return CountryCode._14_BR;
            yield return CountryCode._22_BG;
            yield return CountryCode._35_CA;
            yield return CountryCode._32_CL;
            yield return CountryCode._41_CN;
            yield return CountryCode._215_CY;
            yield return CountryCode._46_CZ;
            yield return CountryCode._59_DK;
            yield return CountryCode._60_EE;
            yield return CountryCode._83_FR;
            yield return CountryCode._61_FI;
            yield return CountryCode._70_DE;
            yield return CountryCode._209_GR;
            yield return CountryCode._76_HU;
            yield return CountryCode._77_IS;
            yield return CountryCode._235_IN;
            yield return CountryCode._86_IR;
            yield return CountryCode._56_IE;
            yield return CountryCode._101_IT;
            yield return CountryCode._107_JP;
            yield return CountryCode._103_KZ;
            yield return CountryCode._110_LV;
            yield return CountryCode._112_LT;
            yield return CountryCode._119_MY;
            yield return CountryCode._129_MX;
            yield return CountryCode._130_MN;
            yield return CountryCode._123_NL;
            yield return CountryCode._137_NE;
            yield return CountryCode._143_NO;
            yield return CountryCode._156_PH;
            yield return CountryCode._166_PL;
            yield return CountryCode._158_PT;
            yield return CountryCode._177_RO;
            yield return CountryCode._178_RU;
            yield return CountryCode._180_SA;
            yield return CountryCode._182_SG;
            yield return CountryCode._183_ZA;
            yield return CountryCode._195_ES;
            yield return CountryCode._214_SE;
            yield return CountryCode._203_CH;
            yield return CountryCode._202_TW;
            yield return CountryCode._236_TN;
            yield return CountryCode._206_TH;
        }


        /// <summary>
        /// Converts the instrument's region string to a CountryCode; null or empty gives Default.
        /// </summary>
        private CountryCode MapRegion(string countryCode)
        {
            if (string.IsNullOrEmpty(countryCode))
                return CountryCode.Default;

            // Parses by enum member name, case-sensitively; a string that names no CountryCode
            // member makes Enum.Parse throw ArgumentException.
            return (CountryCode)Enum.Parse(typeof(CountryCode), countryCode);
        }


        /// <summary>
        /// Inverse of the string overload: Default becomes an empty string, any other code becomes
        /// its member name, so for example _70_DE round-trips as "_70_DE".
        /// </summary>
        private string MapRegion(CountryCode countryCode)
        {
            if (countryCode == CountryCode.Default)
                return "";

            return countryCode.ToString();
        }

        /// <summary>
        /// Converts the instrument's channel number and band back into a Channel choice for the
        /// read path.
        /// </summary>
        private Channel MapChannelNumber(int channel, WifiBand wifiBand)
        {
            switch (channel)
            {
                // Channel 0 is the automatic case, split by band into Automatic, Channel2_4GHz or
                // Channel5GHz.
                case 0:
                    switch (wifiBand)
                    {
                        case WifiBand.both:
                            return Channel.Automatic;
                        case WifiBand.only_2_4_GHz:
                            return Channel.Channel2_4GHz;
                        case WifiBand.only_5_GHz:
                            return Channel.Channel5GHz;
                        default:
                            // Any other band value with channel 0 is reported as Automatic.
                            return Channel.Automatic;
                    }
                case 1:
                    return Channel.Channel1;
                case 2:
                    return Channel.Channel2;
                case 3:
                    return Channel.Channel3;
                case 4:
                    return Channel.Channel4;
                case 5:
                    return Channel.Channel5;
                case 6:
                    return Channel.Channel6;
                case 7:
                    return Channel.Channel7;
                case 8:
                    return Channel.Channel8;
                case 9:
                    return Channel.Channel9;
                case 10:
                    return Channel.Channel10;
                case 11:
                    return Channel.Channel11;
                
                case 36:
                    return Channel.Channel36;
                case 40:
                    return Channel.Channel40;
                case 44:
                    return Channel.Channel44;
                case 48:
                    return Channel.Channel48;
                
                case 149:
                    return Channel.Channel149;
                case 153:
                    return Channel.Channel153;
                case 157:
                    return Channel.Channel157;
                case 161:
                    return Channel.Channel161;
                case 165:
                    return Channel.Channel165;

                // Any number not listed above, for example 52 or 100, is reported as Channel1.
                default:
                    return Channel.Channel1;
            }
        }

        /// <summary>
        /// Maps the instrument's security mode to an EncryptionType; unlike MapEncryption it does
        /// not throw.
        /// </summary>
        private EncryptionType MapSecurityMode(SecurityMode securityMode)
        {
            switch (securityMode)
            {
                case SecurityMode.open:
                    return EncryptionType.None;
                case SecurityMode.wpa2_psk:
                    return EncryptionType.WPA2PSK;
                default:
                    // Any other security mode is reported as None.
                    return EncryptionType.None;
            }
        }
    }
}
