namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// Encryption of a Wi-Fi network.
    /// </summary>
    public enum Encryption
    {
        /// <summary>Open network.</summary>
        NoEncryption,

        /// <summary>WEP.</summary>
        Wep,

        /// <summary>WPA.</summary>
        Wpa,

        /// <summary>WPA2.</summary>
        Wpa2
    }
}
