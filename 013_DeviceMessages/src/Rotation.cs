/*
 * Stores three TD64 rotation components as a device value that compares component by component and
 * serializes to a binary stream. ToBinaryStream and ParseBinaryStream share the X, Y, Z order, and
 * Pose places one Rotation after its Translation.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Data]
    internal class Rotation : DeviceValueType
    {
        private TD64 x;
        private TD64 y;
        private TD64 z;
        public const ushort RotationTypeId = 6921;

        /// <summary>
        /// Each component starts as a default-constructed TD64, whereas Translation's default
        /// constructor passes 0.0 explicitly.
        /// </summary>
        public Rotation()
          : this(new TD64(), new TD64(), new TD64())
        {
        }

        public Rotation(TD64 rotX, TD64 rotY, TD64 rotZ)
        {
            this.x = rotX;
            this.y = rotY;
            this.z = rotZ;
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
        /// Matches RotationTypeId, so the two must agree.
        /// </summary>
        public override ushort Type_Id
        {
            get
            {
                return 6921;
            }
        }

        /// <summary>
        /// Every Rotation hashes to 0, so equal rotations hash alike even after X, Y or Z is
        /// changed.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // GetType is compared exactly, so a subclass instance falls through to base.Equals
            // instead of the component check.
            if (obj.GetType() != typeof(Rotation))
                return base.Equals(obj);
            Rotation rotation = (Rotation) obj;
            // Short-circuits: y is compared only if x matches, and z only if both x and y match.
            return this.x.Equals((object) rotation.x) && this.y.Equals((object) rotation.y) && this.z.Equals((object) rotation.z);
        }

        public static bool operator ==(Rotation a, Rotation b)
        {
            // Traced: both null gives true; a null with b set gives false; otherwise the result is
            // a.Equals(b), which is false when b is null.
            return !((object) a == null ? (object) b != null : !a.Equals((object) b));
        }

        public static bool operator !=(Rotation a, Rotation b)
        {
            return !(a == b);
        }

        /// <summary>
        /// The axes go out X, Y, Z, as Translation writes its own.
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
                // Reads X, Y, Z in the write order, and Parsed turns Complete only after all three
                // reads succeed.
                Globals.UnPack<TD64>(reader, out this.x);
                Globals.UnPack<TD64>(reader, out this.y);
                Globals.UnPack<TD64>(reader, out this.z);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On failure, the components read so far keep their new values while Parsed
                // records Failed, and the exception continues to the caller.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
