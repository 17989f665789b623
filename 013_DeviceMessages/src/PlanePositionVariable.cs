/*
 * Holds a horizontal and a vertical TD64 value under variable id 6959 and moves them to and from a
 * binary stream. Both directions handle horizontal first, then vertical, so the write order and
 * the read order match. Parsing records Complete or Failed in the inherited Parsed status, and
 * equality compares the two values in the same order.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Variable]
    internal class PlanePositionVariable : VariableType
    {
        private TD64 horizontal;

        private TD64 vertical;

        public const ushort PlanePositionVariableId = 6959;

        public PlanePositionVariable()
        {
            // Both angles start at TD64(0.0), so an unparsed instance reads as zero horizontal and
            // zero vertical.
            this.horizontal = new TD64(0.0);
            this.vertical = new TD64(0.0);
        }

        /// <summary>
        /// Takes the horizontal value first and the vertical second, the same order used on the
        /// stream.
        /// </summary>
        public PlanePositionVariable(TD64 ha, TD64 va)
        {
            this.horizontal = ha;
            this.vertical = va;
        }

        public TD64 Horizontal
        {
            get
            {
                return this.horizontal;
            }
            set
            {
                this.horizontal = value;
            }
        }

        public TD64 Vertical
        {
            get
            {
                return this.vertical;
            }
            set
            {
                this.vertical = value;
            }
        }

        public override ushort Variable_Id
        {
            get
            {
                // Must equal PlanePositionVariableId; this class also reports category 8, unlike
                // the category 1 of the distance variables.
                return 6959;
            }
        }

        public override ushort Category
        {
            get
            {
                return 8;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }

        public override int GetHashCode()
        {
            // All instances share hash 0, which stays consistent with Equals while either value is
            // reassigned.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Only an exact PlanePositionVariable is compared by value; any other runtime type is
            // handed to base.Equals.
            if (obj.GetType() != typeof(PlanePositionVariable))
            {
                return base.Equals(obj);
            }
            PlanePositionVariable other = (PlanePositionVariable)obj;
            // Returns false as soon as the horizontal values differ; vertical is compared only
            // when horizontal matches.
            if (!this.horizontal.Equals(other.horizontal))
            {
                return false;
            }
            if (!this.vertical.Equals(other.vertical))
            {
                return false;
            }
            return true;
        }

        public static bool operator ==(PlanePositionVariable left, PlanePositionVariable right)
        {
            // Object casts give a reference null test without re-entering this operator; null
            // equals only null.
            if ((object)left == null)
            {
                return (object)right == null;
            }
            return left.Equals(right);
        }

        public static bool operator !=(PlanePositionVariable left, PlanePositionVariable right)
        {
            return !(left == right);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Horizontal is written before vertical; reversing this without also reversing the
                // parse would swap the two values on a round trip.
                this.horizontal.ToBinaryStream(writer);
                this.vertical.ToBinaryStream(writer);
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
                // Reads horizontal and then vertical, the order ToBinaryStream writes them in.
                Globals.UnPack<TD64>(reader, out this.horizontal);
                Globals.UnPack<TD64>(reader, out this.vertical);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records the failure and rethrows with the original stack trace, so Parsed shows
                // Failed alongside the exception.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
