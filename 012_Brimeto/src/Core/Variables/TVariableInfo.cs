/*
 * Describes a stored variable by its category, storage time and checksum, and serializes these
 * three values in that order. ParseBinaryStream mirrors ToBinaryStream field by field and records
 * success or failure in Parsed. Equality compares all three fields. TVariableHolder places one of
 * these ahead of the TVariable it describes.
 */
using System;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Core.Variables;

namespace Brimeto.Core.Variables
{
    [Brimeto.Types.Data]
    internal class TVariableInfo : Brimeto.Types.Devices.DeviceValueType
    {
        public TVariableInfo()
        {
            Category = new Brimeto.Types.TU16();
            StorageTime = new Brimeto.Core.CommonTypes.TSyncTime();
            // Unlike the other two fields, the checksum is built with an explicit value of 0.
            CheckSum = new Brimeto.Types.TU32(0);
        }

        public TVariableInfo(Brimeto.Types.TU16 category, Brimeto.Core.CommonTypes.TSyncTime storageTime, Brimeto.Types.TU32 checkSum)
        {
            // The three values are stored as passed.
            Category = category;
            StorageTime = storageTime;
            CheckSum = checkSum;
        }

        public Brimeto.Types.TU16 Category { get; set; }
        public Brimeto.Core.CommonTypes.TSyncTime StorageTime { get; set; }
        public Brimeto.Types.TU32 CheckSum { get; set; }

        public const ushort TypeId = 0x0024;
        public override ushort Type_Id
        {
            get
            {
                return 0x0024;
            }
        }

        #region operator / overrides
        public override int GetHashCode()
        {
            // All instances share hash 0, which still agrees with Equals because equal objects get
            // equal hashes.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj.GetType() != typeof(TVariableInfo))
                return base.Equals(obj);

            var other = (TVariableInfo)obj;

            if (Category.Equals(other.Category) == false) return false;
            if (StorageTime.Equals(other.StorageTime) == false) return false;
            // The comparison stops at the first field that differs, so the Equals of later fields
            // is not called.
            if (CheckSum.Equals(other.CheckSum) == false) return false;

            return true;
        }

        public static bool operator ==(TVariableInfo a, TVariableInfo b)
        {
            // ReferenceEquals is true both for the same instance and for two nulls. If only one
            // side is null, the next line returns false.
            if (ReferenceEquals(a, b)) return true;
            if ((object)a == null || (object)b == null) return false;
            return a.Equals(b);
        }

        public static bool operator !=(TVariableInfo a, TVariableInfo b)
        {
            return !(a == b);
        }
        #endregion Operators

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                Category.ToBinaryStream(writer);
                // StorageTime is written between Category and CheckSum, using its own encoding.
                StorageTime.ToBinaryStream(writer);
                CheckSum.ToBinaryStream(writer);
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

                Brimeto.Types.Globals.UnPack(reader, out Brimeto.Types.TU16 _Category);
                Category = _Category;

                // TSyncTime is unpacked through the same generic UnPack as the numeric fields,
                // leaving the reader positioned at CheckSum.
                Brimeto.Types.Globals.UnPack(reader, out Brimeto.Core.CommonTypes.TSyncTime _StorageTime);
                StorageTime = _StorageTime;

                Brimeto.Types.Globals.UnPack(reader, out Brimeto.Types.TU32 _CheckSum);
                CheckSum = _CheckSum;


                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the object Failed and rethrows, leaving any fields already read in place.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
