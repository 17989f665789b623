namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Encryption of a Wi-Fi.
    /// </summary>
    public enum EncryptionType
    {
        /// <summary>
        /// No encryption.
        /// </summary>
        None,

        /// <summary>
        /// WEP encryption.
        /// </summary>
        Wep,

        /// <summary>
        /// WPA2 encryption with a pre-shared key.
        /// </summary>
        WPA2PSK
    }
}
