/*
 * Checks a passphrase against the length and format its cipher requires. Unencrypted networks, and
 * ciphers with no case here, accept any value, including null.
 */
using System.Text.RegularExpressions;

namespace Brimeto.Zenlelix.IO.Win32.WifiInternal
{
    internal static class PasswordHelper
    {
        public static bool IsValid(string password, Wlan.Dot11CipherAlgorithm cipherAlgorithm)
        {
            switch (cipherAlgorithm)
            {
                case Wlan.Dot11CipherAlgorithm.None:
                    return true;
                case Wlan.Dot11CipherAlgorithm.WEP:
                    if (string.IsNullOrEmpty(password))
                    {
                        return false;
                    }

                    // WEP keys must be exactly 10, 26 or 40 hex digits; e.g. "0A1B2C3D4E" passes,
                    // while an 11-character key or one containing 'G' fails.
                    var matchWepKey10 = password.Length == 10;
                    var matchWepKey26 = password.Length == 26;
                    var matchWepKey40 = password.Length == 40;

                    // Checking valid WEP. Accepts only hex
                    var isMatchAscii = new Regex("^[0-9A-Fa-f]+$").IsMatch(password);

                    return (matchWepKey10 | matchWepKey26 | matchWepKey40) & isMatchAscii;
                case Wlan.Dot11CipherAlgorithm.TKIP:
                case Wlan.Dot11CipherAlgorithm.CCMP:
                    if (string.IsNullOrEmpty(password))
                    {
                        return false;
                    }

                    // TKIP and CCMP accept 8 to 63 characters inclusive; a 7- or 64-character
                    // passphrase fails.
                    return !(8 > password.Length) && !(password.Length > 63);
                default:
                    return true;
            }
        }
    }
}
