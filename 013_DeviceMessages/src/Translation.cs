/*
 * Holds a three-component TD64 offset as a device value with component-wise equality and binary
 * serialization. The write and parse paths both handle X, then Y, then Z. Pose relies on this
 * layout by placing a Translation ahead of its Rotation.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Data]
    internal class Translation : DeviceValueType
    {
        private TD64 x;
        private TD64 y;
        private TD64 z;
        public const ushort TranslationTypeId = 6920;

        /// <summary>
        /// Starts at the origin, with each component constructed from 0.0.
        /// </summary>
        public Translation()
          : this(new TD64(0.0), new TD64(0.0), new TD64(0.0))
        {
        }

        public Translation(TD64 x, TD64 y, TD64 z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public TD64 X
        {
            get
            {
                return this.x;
            }
            set
            {
                this.x = value;
            }
        }

        public TD64 Y
        {
            get
            {
                return this.y;
            }
            set
            {
                this.y = value;
            }
        }

        public TD64 Z
        {
            get
            {
                return this.z;
            }
            set
            {
                this.z = value;
            }
        }

        /// <summary>
        /// Returns the same number as TranslationTypeId, so change both together.
        /// </summary>
        public override ushort Type_Id
        {
            get
            {
                return 6920;
            }
        }

        /// <summary>
        /// A constant hash stays consistent with Equals even though the X, Y and Z setters can
        /// change the compared fields.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Only an exact Translation is compared by components; other types, subclasses
            // included, go to base.Equals.
            if (obj.GetType() != typeof(Translation))
                return base.Equals(obj);
            Translation translation = (Translation) obj;
            return this.x.Equals((object) translation.x) && this.y.Equals((object) translation.y) && this.z.Equals((object) translation.z);
        }

        public static bool operator ==(Translation a, Translation b)
        {
            // Two nulls are equal and a single null is not; otherwise the result comes from
            // a.Equals(b).
            return !((object) a == null ? (object) b != null : !a.Equals((object) b));
        }

        public static bool operator !=(Translation a, Translation b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Writes X, Y, Z in sequence, so a reader must take three TD64 values in that order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.x.ToBinaryStream(writer);
                this.y.ToBinaryStream(writer);
                this.z.ToBinaryStream(writer);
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
                Globals.UnPack<TD64>(reader, out this.x);
                Globals.UnPack<TD64>(reader, out this.y);
                Globals.UnPack<TD64>(reader, out this.z);
                // Reached only after all three components unpack; any exception instead sets
                // Parsed to Failed and is rethrown.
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
