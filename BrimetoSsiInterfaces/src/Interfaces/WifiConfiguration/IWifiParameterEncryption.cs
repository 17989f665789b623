using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Wi-Fi parameter: the encryption and its key.
    /// </summary>
    public interface IWifiParameterEncryption : IWifiParameter
    {
        /// <summary>
        /// Lists the supported encryptions.
        /// </summary>
        /// <returns>The supported encryptions.</returns>
        IEnumerable<EncryptionType> ListSupportedEncryptions();

        /// <summary>
        /// Checks whether an encryption is supported.
        /// </summary>
        /// <param name="encryption">The encryption.</param>
        /// <returns>True when supported.</returns>
        bool IsSupported(EncryptionType encryption);

        /// <summary>
        /// Gets or sets the encryption.
        /// </summary>
        EncryptionType Encryption { get; set; }

        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        string Key { get; set; }
    }
}
