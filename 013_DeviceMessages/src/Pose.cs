/*
 * Combines a Translation and a Rotation into one device value with field-wise equality and binary
 * serialization. ToBinaryStream writes the translation first and the rotation second, and each of
 * them writes its own X, Y and Z. ParseBinaryStream unpacks them in that same order and records
 * success or failure in Parsed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Data]
    internal class Pose : DeviceValueType
    {
        private Translation translation;
        private Rotation rotation;
        public const ushort PoseTypeId = 6919;

        /// <summary>
        /// Defaults to new Translation and Rotation objects, so both fields are set after
        /// construction.
        /// </summary>
        public Pose()
          : this(new Translation(), new Rotation())
        {
        }

        public Pose(Translation translation, Rotation rotation)
        {
            this.translation = translation;
            this.rotation = rotation;
        }

        public Translation Translation
        {
            get
            {
                return this.translation;
            }
            set
            {
                this.translation = value;
            }
        }

        public Rotation Rotation
        {
            get
            {
                return this.rotation;
            }
            set
            {
                this.rotation = value;
            }
        }

        /// <summary>
        /// Matches PoseTypeId, so keep the two in step.
        /// </summary>
        public override ushort Type_Id
        {
            get
            {
                return 6919;
            }
        }

        /// <summary>
        /// Returning a constant keeps hashing consistent with Equals while the setters can still
        /// change translation and rotation.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj.GetType() != typeof(Pose))
                return base.Equals(obj);
            Pose pose = (Pose) obj;
            // Delegates to Translation.Equals and Rotation.Equals, which compare X, Y and Z in
            // turn. The rotation check runs only if the translations match.
            return this.translation.Equals((object) pose.translation) && this.rotation.Equals((object) pose.rotation);
        }

        public static bool operator ==(Pose a, Pose b)
        {
            return !((object) a == null ? (object) b != null : !a.Equals((object) b));
        }

        public static bool operator !=(Pose a, Pose b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.translation.ToBinaryStream(writer);
                this.rotation.ToBinaryStream(writer);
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
                // Swapping these two reads would misalign the stream, since the writer emits
                // translation before rotation.
                Globals.UnPack<Translation>(reader, out this.translation);
                Globals.UnPack<Rotation>(reader, out this.rotation);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Any failure marks the pose Failed and rethrows; a translation unpacked before
                // the failure stays in place.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
