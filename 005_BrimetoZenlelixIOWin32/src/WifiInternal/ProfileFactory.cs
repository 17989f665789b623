/*
 * Builds a Windows WLAN profile XML document, as text, for a network returned by the native WLAN
 * API, so that a connection can be made with a given key. Generate decodes the SSID and passes the
 * network's cipher, authentication and BSS type to GenerateProfile. GenerateProfile appends each
 * element in order and calls the small mapping methods to turn enum values into schema strings. A
 * cipher or authentication value with no mapping throws ArgumentException, so no partial profile
 * is returned.
 */
using System;
using System.Security;
using System.Text;

namespace Brimeto.Zenlelix.IO.Win32.WifiInternal
{
    internal static class ProfileFactory
    {
        internal static string Generate(Wlan.WlanAvailableNetwork network, string password)
        {
            // Only the first SSIDLength bytes of the SSID buffer are decoded, as ASCII, so any
            // byte above 127 becomes '?'. An Independent BSS type marks the network as ad hoc.
            return GenerateProfile(
                Encoding.ASCII.GetString(network.dot11Ssid.SSID, 0, (int)network.dot11Ssid.SSIDLength),
                password,
                network.dot11DefaultCipherAlgorithm,
                network.dot11DefaultAuthAlgorithm,
                network.dot11BssType == Wlan.Dot11BssType.Independent);
        }

        private static string GenerateProfile(
            string networkName,
            string keyPhrase,
            Wlan.Dot11CipherAlgorithm enc,
            Wlan.Dot11AuthAlgorithm auth,
            bool adHoc)
        {

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("<?xml version=\"1.0\"?>");
            sb.AppendLine("<WLANProfile xmlns=\"http://www.microsoft.com/networking/WLAN/profile/v1\">");
            // Both name elements carry the SSID, escaped so that characters such as & or < keep
            // the XML well formed.
            sb.AppendLine(string.Format("<name>{0}</name>", SecurityElement.Escape(networkName)));
            sb.AppendLine("<SSIDConfig>");
            sb.AppendLine("<SSID>");
            sb.AppendLine(string.Format("<name>{0}</name>", SecurityElement.Escape(networkName)));
            sb.AppendLine("</SSID>");
            sb.AppendLine("<nonBroadcast>false</nonBroadcast>");
            sb.AppendLine("</SSIDConfig>");
            sb.AppendLine(string.Format("<connectionType>{0}</connectionType>", MapToConnectionType(adHoc)));
            sb.AppendLine(string.Format("<connectionMode>{0}</connectionMode>", MapToConnectionMode(adHoc)));
            sb.AppendLine("<MSM>");
            sb.AppendLine("<security>");
            sb.AppendLine("<authEncryption>");
            sb.AppendLine(string.Format("<authentication>{0}</authentication>", MapToAuthMode(auth)));
            sb.AppendLine(string.Format("<encryption>{0}</encryption>", MapToEncType(enc)));
            sb.AppendLine("<useOneX>false</useOneX>");
            sb.AppendLine("</authEncryption>");

            // A sharedKey block is written for every authentication other than open, and for open
            // WEP. Open authentication with no cipher gets no key block, so the key phrase is not
            // used at all.
            if (auth != Wlan.Dot11AuthAlgorithm.IEEE80211_Open
                || enc == Wlan.Dot11CipherAlgorithm.WEP)
            {
                sb.AppendLine("<sharedKey>");
                sb.AppendLine(string.Format("<keyType>{0}</keyType>", MapToKeyType(enc, keyPhrase)));
                // With protected set to false, the key material below is stored exactly as given,
                // escaped but in clear text.
                sb.AppendLine("<protected>false</protected>");
                sb.AppendLine(string.Format("<keyMaterial>{0}</keyMaterial>", SecurityElement.Escape(keyPhrase)));
                sb.AppendLine("</sharedKey>");

                if (enc == Wlan.Dot11CipherAlgorithm.WEP)
                {
                    // WEP profiles always use the first key slot.
                    sb.AppendLine("<keyIndex>0</keyIndex>");
                }
            }

            sb.AppendLine("</security>");
            sb.AppendLine("</MSM>");
            sb.AppendLine("</WLANProfile>");

            return sb.ToString();
        }

        private static string MapToEncType(Wlan.Dot11CipherAlgorithm enc)
        {
            switch (enc)
            {
                case Wlan.Dot11CipherAlgorithm.TKIP:
                    return "TKIP";

                case Wlan.Dot11CipherAlgorithm.None:
                    return "none";

                case Wlan.Dot11CipherAlgorithm.CCMP:
                    // CCMP is written under the schema's name AES.
                    return "AES";

                case Wlan.Dot11CipherAlgorithm.WEP:
                    return "WEP";

                default:
                    throw new ArgumentException(string.Format("CipherAlgorithm {0} not supported", enc), "enc");
            }
        }

        private static string MapToAuthMode(Wlan.Dot11AuthAlgorithm auth)
        {
            switch (auth)
            {
                case Wlan.Dot11AuthAlgorithm.IEEE80211_Open:
                    return "open";

                case Wlan.Dot11AuthAlgorithm.IEEE80211_SharedKey:
                    return "shared";

                case Wlan.Dot11AuthAlgorithm.WPA:
                    return "WPA";

                case Wlan.Dot11AuthAlgorithm.WPA_PSK:
                    return "WPAPSK";

                case Wlan.Dot11AuthAlgorithm.RSNA_PSK:
                    // RSNA_PSK maps to WPA2PSK and WPA_PSK maps to WPAPSK.
                    return "WPA2PSK";

                default:
                    throw new ArgumentException(string.Format("Authentication {0} not supported", auth), "auth");
            }
        }

        private static string MapToConnectionMode(bool adHoc)
        {
            // Ad hoc networks get manual mode, so they are not joined automatically, while
            // infrastructure networks connect automatically.
            return adHoc ? "manual" : "auto";
        }

        private static string MapToConnectionType(bool adHoc)
        {
            return adHoc ? "IBSS" : "ESS";
        }

        private static string MapToKeyType(Wlan.Dot11CipherAlgorithm algorithm, string keyPhrase)
        {
            // The key is a raw network key for WEP or when it is exactly 64 characters long. A
            // 64-character key on WPA2PSK therefore gives networkKey, while a 12-character key
            // gives passPhrase. A null key also gives passPhrase, because the null-conditional
            // length never equals 64.
            return (algorithm == Wlan.Dot11CipherAlgorithm.WEP || keyPhrase?.Length == 64) ? "networkKey" : "passPhrase";
        }

        /// <summary>
        /// Writes each byte as two lowercase hex digits and stops at the first zero byte, so {0x0a,
        /// 0x00, 0xff} gives "0a".
        /// </summary>
        private static string GetHexString(byte[] ba)
        {
            StringBuilder hex = new StringBuilder(ba.Length * 2);

            foreach (byte b in ba)
            {
                if (b == 0)
                    break;

                hex.AppendFormat("{0:x2}", b);
            }

            return hex.ToString();
        }
    }
}
