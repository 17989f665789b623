/*
 * Holds one focus reading made of a validity flag, a focal distance and a focal position, as a
 * value type that is written to and read from a binary stream under type id 5634. The stream
 * carries no field markers, so ToBinaryStream and ParseBinaryStream must handle the three fields
 * in the same order: valid, then distance, then position. Equals compares all three fields, and
 * the == and != operators route through it.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Provides information about the focus values (focal distance, focal position)
    /// </summary>
    [Data]
    internal class FocusState2 : DeviceValueType
    {
        /// <summary>
        /// These fields are declared in the same order in which both stream methods write and read
        /// them.
        /// </summary>
        private TBool valid;
        private TD64 focalDistance;
        private TS16 focalPosition;

        #region Type_ID
        /// <summary>DO NOT ALTER THIS ID's Value!  This value provides the unique ID of this Type for identifying TSLs</summary>

        public const UInt16 FocusStateId = 5634;
        public override UInt16 Type_Id { get { return FocusStateId; } } 
        #endregion

        /// <summary>
        /// Each field starts as a fresh default instance, so Equals and ToBinaryStream find no null
        /// field before anything is parsed or assigned.
        /// </summary>
        public FocusState2()
        {
            valid = new TBool();
            focalDistance = new TD64();
            focalPosition = new TS16();
        }

        /// <summary>
        /// The given objects are stored as they are, so a null argument leaves a field that Equals
        /// and ToBinaryStream would dereference.
        /// </summary>
        public FocusState2(TBool valid, TD64 focalDistance, TS16 focalPosition)
        {
            this.valid = valid;
            this.focalDistance = focalDistance;
            this.focalPosition = focalPosition;
        }

        public TBool Valid
        {
            get { return valid; }
            set { valid = value; }
        }

        public TD64 FocalDistance
        {
            get { return focalDistance; }
            set { focalDistance = value; }
        }

        public TS16 FocalPosition
        {
            get { return focalPosition; }
            set { focalPosition = value; }
        }

        /// <summary>
        /// A constant hash keeps the rule that instances Equals treats as equal share a hash code,
        /// whatever their field values.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Only an object of exactly this type is compared field by field; a subclass instance
            // or any other type is left to the base class comparison.
            if (obj.GetType() != typeof(FocusState2))
                return base.Equals(obj);

            FocusState2 other = (FocusState2)obj;
            if (!valid.Equals(other.valid))
                return false;
            if (!focalDistance.Equals(other.focalDistance))
                return false;
            if (!focalPosition.Equals(other.focalPosition))
                return false;
            return true;
        }

        /// <summary>
        /// Two nulls are equal and a null a is unequal to anything else; when a is not null, Equals
        /// returns false for a null b.
        /// </summary>
        public static bool operator ==(FocusState2 a, FocusState2 b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
                return true;
            if (ReferenceEquals(a, null))
                return false;
            return a.Equals(b);
        }

        public static bool operator !=(FocusState2 a, FocusState2 b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                valid.ToBinaryStream(writer);
                focalDistance.ToBinaryStream(writer);
                focalPosition.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fields are read in the order ToBinaryStream writes them. Any exception sets Parsed to
        /// Failed before it is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TBool>(reader, out valid);
                Globals.UnPack<TD64>(reader, out focalDistance);
                Globals.UnPack<TS16>(reader, out focalPosition);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
