/*
 * Holds one TStringA value tagged with type id 0xfd02 and moves it to and from a binary stream.
 * Equality compares only that stored string, and only for exact instances of this class. The ==
 * and != operators go through Equals, so null handling is the same wherever instances are
 * compared. Serialization writes the single field, and parsing reads it back and records success
 * or failure in Parsed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.WirelessNetworking
{
    [Data]
    internal class DefaultWlanKey : DeviceValueType
    {
        /// <summary>
        /// Holds the same value Type_Id returns. Its high byte 0xfd equals the interface id 253
        /// used by the wireless request and response classes.
        /// </summary>
        public const ushort TypeId = 0xfd02;
        private TStringA _HexNibbleValue;
        public DefaultWlanKey()
        {
            // Seeds a fixed default string so the field is non-null before anything is parsed into
            // it.
            this._HexNibbleValue = new TStringA("1234567890");
        }
        
        public DefaultWlanKey(TStringA hexNibbleValue)
        {
            this._HexNibbleValue = hexNibbleValue;
        }
        
        public TStringA HexNibbleValue
        {
            get { return this._HexNibbleValue; }
            set { this._HexNibbleValue = value; }
        }
        public override ushort Type_Id { get { return 0xfd02; } }
        /// <summary>
        /// Returns a constant, so any two instances Equals treats as equal always get the same
        /// hash, whatever their field values.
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
            // Objects of any other runtime type, subclasses included, go to the base comparison
            // instead of a field check.
            if ((obj.GetType() == typeof(Brimeto.Core.WirelessNetworking.DefaultWlanKey)) == false)
            {
                return base.Equals(obj);
            }
            Brimeto.Core.WirelessNetworking.DefaultWlanKey Target = ((Brimeto.Core.WirelessNetworking.DefaultWlanKey)(obj));
            if (this._HexNibbleValue.Equals(Target._HexNibbleValue) == false)
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// If both sides are null the result is true, and if only the left side is null it is
        /// false. Otherwise the result is a.Equals(b), which returns false when b is null.
        /// </summary>
        public static bool operator ==(Brimeto.Core.WirelessNetworking.DefaultWlanKey a, Brimeto.Core.WirelessNetworking.DefaultWlanKey b)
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
        
        public static bool operator !=(Brimeto.Core.WirelessNetworking.DefaultWlanKey a, Brimeto.Core.WirelessNetworking.DefaultWlanKey b)
        {
            return (a == b) == false;
        }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this._HexNibbleValue.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Reads the one field in the same order ToBinaryStream writes it. If the read throws,
        /// Parsed becomes Failed and the exception propagates.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TStringA>(reader, out this._HexNibbleValue);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
