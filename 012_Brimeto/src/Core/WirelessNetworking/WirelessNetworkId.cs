/*
 * Describes one wireless network entry with type id 0xfd01: an SSID wide string, a 32-bit signal
 * strength, and authentication and encryption enums. Equals compares all four fields in turn for
 * exact instances of this class, and == and != handle nulls and then defer to Equals.
 * ToBinaryStream writes the fields in declaration order. The string and number use their own
 * writers, and the enums use the shared enum writer. WirelessScan_Response carries an array of
 * these entries as its scan result.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.WirelessNetworking
{
    [Data]
    internal class WirelessNetworkId : DeviceValueType
    {
        public const ushort TypeId = 0xfd01;
        private TStringW _Ssid;
        private TU32 _SignalStrength;
        private AuthenticationMode _Authentication;
        private EncryptionType _Encryption;
        public WirelessNetworkId()
        {
            this._Ssid = new TStringW();
            this._SignalStrength = new TU32();
            // Both enums start as Invalid, which marks an entry whose authentication and
            // encryption have not been filled in.
            this._Authentication = AuthenticationMode.Invalid;
            this._Encryption = EncryptionType.Invalid;
        }
        
        public WirelessNetworkId(TStringW ssid, TU32 signalStrength, AuthenticationMode authentication, EncryptionType encryption)
        {
            this._Ssid = ssid;
            this._SignalStrength = signalStrength;
            this._Authentication = authentication;
            this._Encryption = encryption;
        }
        
        public TStringW Ssid
        {
            get { return this._Ssid; }
            set { this._Ssid = value; }
        }
        public TU32 SignalStrength
        {
            get { return this._SignalStrength; }
            set { this._SignalStrength = value; }
        }
        public AuthenticationMode Authentication
        {
            get { return this._Authentication; }
            set { this._Authentication = value; }
        }
        public EncryptionType Encryption
        {
            get { return this._Encryption; }
            set { this._Encryption = value; }
        }
        public override ushort Type_Id { get { return 0xfd01; } }
        /// <summary>
        /// Returns a constant, so entries Equals treats as equal always share a hash even after
        /// their fields are changed through the setters.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        public override bool Equals(object obj)
        {
            if (((obj != null) == false))
            {
                return false;
            }
            // Other runtime types go to base.Equals instead of a field comparison.
            if ((obj.GetType() == typeof(Brimeto.Core.WirelessNetworking.WirelessNetworkId)) == false)
            {
                return base.Equals(obj);
            }
            Brimeto.Core.WirelessNetworking.WirelessNetworkId Target = ((Brimeto.Core.WirelessNetworking.WirelessNetworkId)(obj));
            // Fields are compared in declaration order, and the first mismatch returns false. For
            // example, two entries with the same SSID but signal strengths 40 and 55 differ at the
            // second check.
            if (this._Ssid.Equals(Target._Ssid) == false)
            {
                return false;
            }
            if (this._SignalStrength.Equals(Target._SignalStrength) == false)
            {
                return false;
            }
            if (this._Authentication.Equals(Target._Authentication) == false)
            {
                return false;
            }
            if (this._Encryption.Equals(Target._Encryption) == false)
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// If both sides are null the result is true, and if only the left side is null it is
        /// false. Otherwise the result is a.Equals(b).
        /// </summary>
        public static bool operator ==(Brimeto.Core.WirelessNetworking.WirelessNetworkId a, Brimeto.Core.WirelessNetworking.WirelessNetworkId b)
        {
            if (((object.ReferenceEquals(a, null) == true) && (object.ReferenceEquals(b, null) == true)))
            {
                return true;
            }
            if ((object.ReferenceEquals(a, null) == false))
            {
                return a.Equals(b);
            }
            return false;
        }
        
        public static bool operator !=(Brimeto.Core.WirelessNetworking.WirelessNetworkId a, Brimeto.Core.WirelessNetworking.WirelessNetworkId b)
        {
            return (a == b) == false;
        }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // This order is the byte layout: SSID, signal strength, authentication, then
                // encryption. Reordering these lines changes the bytes written for every entry.
                this._Ssid.ToBinaryStream(writer);
                this._SignalStrength.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<AuthenticationMode>(this._Authentication, writer);
                CalrivoSerializeRoot.WriteEnum<EncryptionType>(this._Encryption, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
