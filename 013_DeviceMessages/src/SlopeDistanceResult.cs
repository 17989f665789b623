/*
 * Holds a slope distance reading with its status and converts it to and from a binary stream.
 * Serialization writes the status as an enum and then the distance, and parsing reads them back in
 * that same order, so the two methods must change together. Equality compares both fields, and the
 * == and != operators go through Equals after handling null.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;



namespace
DeviceMessages
{
    [Data]
    class SlopeDistanceResult : DeviceValueType
    {
        private SlopeDistanceStatus status;

        private TU32 slopeDistance;

        public const ushort TypeCode = 43412;

        public SlopeDistanceResult()
        {
            this.status = SlopeDistanceStatus.Ok;
            this.slopeDistance = new TU32();
        }


        public SlopeDistanceResult(SlopeDistanceStatus status, TU32 slopeDistance)
        {
            this.status = status;
            this.slopeDistance = slopeDistance;
        }


        public SlopeDistanceStatus Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }


        public TU32 SlopeDistance
        {
            get
            {
                return this.slopeDistance;
            }
            set
            {
                this.slopeDistance = value;
            }
        }


        public override ushort Type_Id
        {
            get
            {
                return 43412;
            }
        }


        /// <summary>
        /// Every instance returns the same hash, so equal objects always have equal hashes,
        /// whatever Equals decides.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }


        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // An object of any other runtime type, including a subclass, is handed to the base
            // comparison instead of being compared field by field.
            if (obj.GetType() != typeof(SlopeDistanceResult))
            {
                return base.Equals(obj);
            }
            SlopeDistanceResult other = (SlopeDistanceResult)obj;
            if (!this.status.Equals(other.status))
            {
                return false;
            }
            if (!this.slopeDistance.Equals(other.slopeDistance))
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Casting to object tests for null by reference, which avoids a recursive call into this
        /// operator. Two nulls are equal, and when only the right side is null the call reaches
        /// Equals(null), which returns false.
        /// </summary>
        public static bool operator ==(SlopeDistanceResult a, SlopeDistanceResult b)
        {
            if ((object)a == null)
            {
                return (object)b == null;
            }
            return a.Equals(b);
        }


        public static bool operator !=(SlopeDistanceResult a, SlopeDistanceResult b)
        {
            return !(a == b);
        }


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<SlopeDistanceStatus>(this.status, writer);
                this.slopeDistance.ToBinaryStream(writer);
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
                // Status comes first, then the distance, matching ToBinaryStream. If either read
                // fails, Parsed is set to Failed and the exception is rethrown.
                this.status = (SlopeDistanceStatus)CalrivoSerializeRoot.ReadEnum<SlopeDistanceStatus>(reader);
                Globals.UnPack(reader, out this.slopeDistance);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
