/*
 * Holds one variable value made of an interface id, a variable id and a blob of data, and converts
 * it to and from the binary stream. ToBinaryStream writes the three fields in declared order and
 * ParseBinaryStream reads them back in that order, so the two methods must change together.
 * Equality compares all three fields. PtVarCommit_Request sends an array of these, and
 * TVariableHolder pairs one with a TVariableInfo.
 */
using System;
using System.IO;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Core.Variables;

namespace Brimeto.Core.Variables
{
    [Brimeto.Types.Data]
    internal class TVariable : Brimeto.Types.Devices.DeviceValueType
    {
        public TVariable()
        {
            // Each field starts as a fresh default instance, so Equals and ToBinaryStream find no
            // null on a new object.
            InterfaceId = new Brimeto.Types.TU8();
            Id = new Brimeto.Types.TU16();
            Data = new Brimeto.Types.TBlob();
        }

        public TVariable(Brimeto.Types.TU8 interfaceId, Brimeto.Types.TU16 id, Brimeto.Types.TBlob data)
        {
            InterfaceId = interfaceId;
            Id = id;
            Data = data;
        }

        public Brimeto.Types.TU8 InterfaceId { get; set; }
        public Brimeto.Types.TU16 Id { get; set; }
        public Brimeto.Types.TBlob Data { get; set; }

        public const ushort TypeId = 0x0023;
        public override ushort Type_Id
        {
            get
            {
                return 0x0023;
            }
        }

        #region operator / overrides
        public override int GetHashCode()
        {
            // A constant hash keeps GetHashCode consistent with the field-wise Equals, since any
            // two equal instances then hash alike.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj.GetType() != typeof(TVariable))
                return base.Equals(obj);

            var other = (TVariable)obj;

            if (InterfaceId.Equals(other.InterfaceId) == false) return false;
            if (Id.Equals(other.Id) == false) return false;
            if (Data.Equals(other.Data) == false) return false;

            return true;
        }

        public static bool operator ==(TVariable a, TVariable b)
        {
            if (ReferenceEquals(a, b)) return true;
            // The casts to object keep this null test from calling the overloaded operator again.
            // Two nulls have already returned true through ReferenceEquals.
            if ((object)a == null || (object)b == null) return false;
            return a.Equals(b);
        }

        public static bool operator !=(TVariable a, TVariable b)
        {
            return !(a == b);
        }
        #endregion Operators

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                InterfaceId.ToBinaryStream(writer);
                Id.ToBinaryStream(writer);
                // Data is written last, after InterfaceId and Id.
                Data.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // Properties cannot be passed as out arguments, so each value is unpacked into a
                // local and then assigned, in the same order the writer uses.
                Brimeto.Types.Globals.UnPack(reader, out Brimeto.Types.TU8 _InterfaceId);
                InterfaceId = _InterfaceId;

                Brimeto.Types.Globals.UnPack(reader, out Brimeto.Types.TU16 _Id);
                Id = _Id;

                Brimeto.Types.Globals.UnPack(reader, out Brimeto.Types.TBlob _Data);
                Data = _Data;


                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Fields read before the failure keep their new values; only Parsed records that
                // the object is incomplete.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
