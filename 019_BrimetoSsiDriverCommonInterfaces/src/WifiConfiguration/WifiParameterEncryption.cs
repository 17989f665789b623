/*
 * Holds one Wi-Fi encryption setting: the chosen encryption type and key, plus the types the
 * caller reports as supported. The supported list is fixed at construction and serves both listing
 * and support checks. Encryption and key are read-write and stored as given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.WifiConfiguration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration
{
    public class WifiParameterEncryption : IWifiParameterEncryption
    {

        private readonly IEnumerable<EncryptionType>
            _supportedEncryptionTypes;

        private EncryptionType _encryption;
        private String _key;

        public WifiParameterEncryption(
            IEnumerable<EncryptionType> supportedEncryptionTypes,
            EncryptionType encryption, String key)
        {
            // The reference passed in is stored, so both ListSupportedEncryptions and IsSupported
            // read that same sequence.
            _supportedEncryptionTypes = supportedEncryptionTypes;
            Encryption = encryption;
            Key = key;
        }

        public WifiParameterType Type
        {
            get
            {
                return WifiParameterType.Encryption;
            }
        }

        public IEnumerable<EncryptionType> ListSupportedEncryptions()
        {
            return _supportedEncryptionTypes;
        }

        public bool IsSupported(EncryptionType encryption)
        {
            // LINQ Contains walks the stored sequence on each call; a null list from the
            // constructor makes it throw ArgumentNullException.
            return _supportedEncryptionTypes.Contains(encryption);
        }

        public EncryptionType Encryption
        {
            get
            {
                return _encryption;
            }
            set
            {
                // No check against the supported list happens here; IsSupported is a separate
                // query.
                _encryption = value;
            }
        }
        public String Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }
    }
}
