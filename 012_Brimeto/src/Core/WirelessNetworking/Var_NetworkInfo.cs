/*
 * Holds one wireless network's settings as a device variable with a fixed variable id and
 * category: SSID, network type, encryption, authentication mode, key and key phrase type.
 * ToBinaryStream writes these six fields in a fixed order, two strings interleaved with four
 * enums. Equality compares all six fields one by one, while GetHashCode returns 0 for every
 * instance, which keeps equal objects at equal hashes. The == and != operators route through
 * Equals and handle null on either side.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// Simple Network Information variable
    /// </summary>
    [Variable]
    class Var_NetworkInfo : VariableType
    {
        /* 
		 * Member Variables
		 */
        #region private members
        private Brimeto.Types.TStringW mSSID;
        /// <summary>
        /// NetworkType, EncryptionType and AuthenticationMode start as Invalid in the default
        /// constructor, so an unset instance can be told apart from a configured one.
        /// </summary>
        private NetworkType mNetType;
        private EncryptionType mEncryption;
        private AuthenticationMode mAuthentication;
        private Brimeto.Types.TStringW mKey;
        /// <summary>
        /// The key phrase type says how Key is to be read; it defaults to Text rather than to an
        /// Invalid value.
        /// </summary>
        private KeyPhraseType mKeyType;
        #endregion

        /*
		 * Variable DataMembers
		 */

        # region Variable Identification
        public const ushort VariableId = (ushort)64769;
        #endregion

        #region Constructor/Destructors
        /// <summary>
        /// Default Contstructor - Initializes DataMembers to default.
        /// </summary>
        public Var_NetworkInfo()
        {
            // The default constructor gives the string fields new empty wrappers, so Equals and
            // ToBinaryStream can call their methods on a freshly built instance.
            this.mSSID = new Brimeto.Types.TStringW();
            this.mNetType = NetworkType.Invalid;
            this.mEncryption = EncryptionType.Invalid;
            this.mAuthentication = AuthenticationMode.Invalid;
            this.mKey = new Brimeto.Types.TStringW();
            this.mKeyType = KeyPhraseType.Text;
        }

        /// <summary>
        /// Constructs a Var_NetworkInfo with device derived data 
        /// </summary>
        public Var_NetworkInfo(
            Brimeto.Types.TStringW ssid,
            NetworkType netType,
            EncryptionType encryption,
            AuthenticationMode authentication,
            Brimeto.Types.TStringW key,
            KeyPhraseType keyType
            )
        {
            // All six values are stored as passed, with no check that they are consistent with
            // each other.
            this.mSSID = ssid;
            this.mNetType = netType;
            this.mEncryption = encryption;
            this.mAuthentication = authentication;
            this.mKey = key;
            this.mKeyType = keyType;
        }
        #endregion

        #region Properties
        /* 
         * Properties
         */

        public Brimeto.Types.TStringW Ssid
        {
            get { return this.mSSID; }
            set { this.mSSID = value; }
        }

        public NetworkType NetType
        {
            get { return this.mNetType; }
            set { this.mNetType = value; }
        }

        public EncryptionType Encryption
        {
            get { return this.mEncryption; }
            set { this.mEncryption = value; }
        }

        public AuthenticationMode Authentication
        {
            get { return this.mAuthentication; }
            set { this.mAuthentication = value; }
        }

        public Brimeto.Types.TStringW Key
        {
            get { return this.mKey; }
            set { this.mKey = value; }
        }

        public KeyPhraseType KeyType
        {
            get { return this.mKeyType; }
            set { this.mKeyType = value; }
        }

        public override UInt16 Variable_Id { get { return Var_NetworkInfo.VariableId; } }
        public override UInt16 Category { get { return 16; } }
        public override byte Func_InterfaceId { get { return 253; } }

        /// <summary>
        ///	Hash determines ordering/identity in collections
        /// </summary>
        public override int GetHashCode()
        {
            // Variables dosen't (yet?) have a sense for unique instances of the same type - so 
            // currently each collection can only have a single instance of any Variable type
            return (int)0;
        }

        /// <summary>
        /// Class equivalence 
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                // A null argument is never equal.
                return false;
            }
            else if (obj.GetType() != typeof(Var_NetworkInfo))
            {
                // Only an object of exactly this type is compared field by field; a derived type
                // or any other type falls through to base.Equals.
                return base.Equals(obj);
            }
            else
            {
                Var_NetworkInfo other = (Var_NetworkInfo)obj;
                // The fields are compared in declaration order, and the method returns false at
                // the first field that differs; for example, two instances that differ only in
                // KeyType pass the first five checks and fail the sixth.
                if (!this.mSSID.Equals(other.mSSID))
                    return false;
                if (!this.mNetType.Equals(other.mNetType))
                    return false;
                if (!this.mEncryption.Equals(other.mEncryption))
                    return false;
                if (!this.mAuthentication.Equals(other.mAuthentication))
                    return false;
                if (!this.mKey.Equals(other.mKey))
                    return false;
                if (!this.mKeyType.Equals(other.mKeyType))
                    return false;
                return true;
            }
        }

        /// <summary>
        /// The operands are cast to object before the null checks so that those checks do not call
        /// this operator again and recurse.
        /// </summary>
        public static bool operator ==(Var_NetworkInfo a, Var_NetworkInfo b)
        {
            // If both are null, return true.
            if (((object)a == null) && ((object)b == null))
            {
                return true;
            }
            // If only the first is null, return false.
            if ((object)a == null)
            {
                // Here a is null and b is not, so the result is false.
                return false;
            }

            // At this point a is not null; if b is null, Equals returns false through its first
            // branch.
            return a.Equals(b);
        }

        public static bool operator !=(Var_NetworkInfo a, Var_NetworkInfo b)
        {
            // Negating == gives the same null handling for inequality.
            return !(a == b);
        }
        #endregion

        /* 
		 * Serialization
		 */
        #region Serialization
        /// <summary>
        /// Serializes the contents of the Var_NetworkInfo to a BinaryWriter.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Write order: SSID, network type, encryption, authentication, key, key type.
                // Anything that reads this variable must expect the strings at the first and fifth
                // positions and the enums around them.
                this.mSSID.ToBinaryStream(writer);
                Types.Devices.CalrivoSerializeRoot.WriteEnum<NetworkType>(this.mNetType, writer);
                Types.Devices.CalrivoSerializeRoot.WriteEnum<EncryptionType>(this.mEncryption, writer);
                Types.Devices.CalrivoSerializeRoot.WriteEnum<AuthenticationMode>(this.mAuthentication, writer);
                this.mKey.ToBinaryStream(writer);
                Types.Devices.CalrivoSerializeRoot.WriteEnum<KeyPhraseType>(this.mKeyType, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }

}
