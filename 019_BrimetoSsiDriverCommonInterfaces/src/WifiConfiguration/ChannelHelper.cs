using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.WifiConfiguration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Static class for channel related stuffs
    /// </summary>
    public static class ChannelHelper
    {
        /// <summary>
        /// Gets the channel number.
        /// </summary>
        /// <param name="channel">The channel</param>
        /// <returns>The channel number.</returns>
        public static int Map(Channel channel)
        {
            // The number is read back from the enum member's name, so this only works while every
            // member is named "Channel" followed by digits; for example Channel.Channel149 gives
            // "149" and then 149. A member named any other way makes int.Parse throw
            // FormatException.
            return int.Parse(channel.ToString().Replace("Channel", ""));
        }

        /// <summary>
        /// Gets the channel from the given channel number.
        /// </summary>
        /// <param name="channel">The channel number.</param>
        /// <returns>The channel for the channel number.</returns>
        public static Channel Map(int channel)
        {
            //IEEE 802.11 b/g
            //Channel 1:2412 MHz
            if (channel == 1) return Channel.Channel1;
            //Channel 2 : 2417 MHz
            if (channel == 2) return Channel.Channel2;
            //Channel 3 : 2422 MHz
            if (channel == 3) return Channel.Channel3;
            //Channel 4 : 2427 MHz
            if (channel == 4) return Channel.Channel4;
            //Channel 5 : 2432 MHz
            if (channel == 5) return Channel.Channel5;
            //Channel 6 : 2437 MHz
            if (channel == 6) return Channel.Channel6;
            //Channel 7 : 2442 MHz
            if (channel == 7) return Channel.Channel7;
            //Channel 8 : 2447 MHz
            if (channel == 8) return Channel.Channel8;
            //Channel 9 : 2452 MHz
            if (channel == 9) return Channel.Channel9;
            //Channel 10 : 2457 MHz
            if (channel == 10) return Channel.Channel10;
            //Channel 11 : 2462 MHz
            if (channel == 11) return Channel.Channel11;

            //IEEE 802.11 a
            //UNII - 1 Channels

            //NICT Channel 40 : 5200 MHz
            if (channel == 40) return Channel.Channel40;
            //Channel 44 : 5220 MHz
            if (channel == 44) return Channel.Channel44;
            //Channel 48 : 5240 MHz
            if (channel == 48) return Channel.Channel48;
            //UNII - 2 Channels
            if (channel == 52) return Channel.Channel52;
            // Channel 52 and channel 56 are accepted here like the others; the 5 GHz list below
            // yields both of them as well.
            if (channel == 56) return Channel.Channel56;
            //Channel 60 : 5300 MHz
            if (channel == 60) return Channel.Channel60;
            //Channel 64 : 5320 MHz
            if (channel == 64) return Channel.Channel64;
            //Channel 100 : 5500 MHz            
            if(channel == 100) return  Channel.Channel100;
            //Channel 104 : 5520 MHz
            if (channel == 104) return Channel.Channel104;
            //Channel 108 : 5540 MHz
            if (channel == 108) return Channel.Channel108;
            //Channel 112 : 5560 MHz
            if (channel == 112) return Channel.Channel112;
            //Channel 116 : 5580 MHz
            if (channel == 116) return Channel.Channel116;
            //Channel 120 : 5600 MHz
            if (channel == 120) return Channel.Channel120;
            //Channel 124 : 5620 MHz
            if (channel == 124) return Channel.Channel124;
            //Channel 128 : 5640 MHz
            if (channel == 128) return Channel.Channel128;
            //Channel 132 : 5660 MHz
            if (channel == 132) return Channel.Channel132;
            //Channel 136 : 5680 MHz
            if (channel == 136) return Channel.Channel136;
            //IEEE 802.11 a
            //Channel 140 : 5700 MHz
            if (channel == 140) return Channel.Channel140;
            //Channel 149 : 5745 MHz
            if (channel == 149) return Channel.Channel149;
            //Channel 153 : 5765 MHz
            if (channel == 153) return Channel.Channel153;
            //Channel 157 : 5785 MHz
            if (channel == 157) return Channel.Channel157;
            //Channel 161 :5805 MHz
            if (channel == 161) return Channel.Channel161;
            //Channel 165 : 5825 MHz
            if (channel == 165) return Channel.Channel165;


             // Any number not listed above, including 0, negative values, 12 to 14, 36 and the
             // gaps between the 5 GHz steps, ends here instead of being rounded to a nearby
             // channel.
             throw new ArgumentOutOfRangeException("channel");
        }

        /// <summary>
        /// Gets the channel enumeration of the given channel numbers.
        /// </summary>
        /// <param name="channelRangeChannels">The channel numbers.</param>
        /// <returns>The channel enumeration of the given channel numbers.</returns>
        public static IEnumerable<Channel> Map(IEnumerable<int> channelRangeChannels)
        {
            // Select is lazy, so an unknown number only throws ArgumentOutOfRangeException when
            // that element is enumerated, not when this method is called. Every enumeration maps
            // the source again.
            return channelRangeChannels.Select(Map);
        }

        /// <summary>
        /// Gets all channel enumeration.
        /// </summary>
        /// <returns>All channel enumeration.</returns>
        public static IEnumerable<Channel> All()
        {
            // The result is a new list on each call, so callers can change it without affecting
            // other callers. The 2.4 GHz channels come first, then the 5 GHz channels, in
            // ascending order.
            List<Channel> allChannels = new List<Channel>();
            allChannels.AddRange(TwoPointFourGhz());
            allChannels.AddRange(FiveGhz());
            return allChannels;
        }

        /// <summary>
        /// Gets the 2.4 Ghz channel enumeration.
        /// </summary>
        /// <returns>The channel enumeration of 2.4 Ghz.</returns>
        public static IEnumerable<Channel> TwoPointFourGhz()
        {
             // These eleven values must stay in step with the 1 to 11 branches in Map(int), so
             // that every channel listed here can be mapped back to its number.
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
        }

        /// <summary>
        /// Gets the 5 Ghz channel enumeration.
        /// </summary>
        /// <returns>The channel enumeration of 5 Ghz.</returns>
        public static IEnumerable<Channel> FiveGhz()
        {
             // This list and the 5 GHz branches in Map(int) must hold the same channels. The
             // numbers climb in steps of 4 except for the jump from 140 to 149.
             yield return Channel.Channel40;
             yield return Channel.Channel44;
             yield return Channel.Channel48;
             yield return Channel.Channel52;            
             yield return Channel.Channel56;
             yield return Channel.Channel60;
             yield return Channel.Channel64;
             yield return Channel.Channel100;
             yield return Channel.Channel104;
             yield return Channel.Channel108;
             yield return Channel.Channel112;
             yield return Channel.Channel116;
             yield return Channel.Channel120;
             yield return Channel.Channel124;
             yield return Channel.Channel128;
             yield return Channel.Channel132;
             yield return Channel.Channel136;
             yield return Channel.Channel140;
             yield return Channel.Channel149;            
             yield return Channel.Channel153;
             yield return Channel.Channel157;
             yield return Channel.Channel161;
             yield return Channel.Channel165;            
        }
    }
}
