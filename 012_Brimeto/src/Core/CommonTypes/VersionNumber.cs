/*
 * Holds a four-part version number (major, minor, build, revision) as a device value type that
 * compares field by field and writes itself to a binary stream. Equals, ==, and != share one
 * comparison path. ToBinaryStream emits the four TU32 fields back to back.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    [Data]
    class VersionNumber : DeviceValueType
    {
        public const ushort TypeId = 55;

        /// <summary>
        /// Each part starts as an empty wrapper, so Equals and ToBinaryStream work on a
        /// default-built instance.
        /// </summary>
        public VersionNumber()
        {
            Major = new TU32();
            Minor = new TU32();
            Build = new TU32();
            Revision = new TU32();
        }

        public VersionNumber(
            TU32 major,
            TU32 minor,
            TU32 build,
            TU32 revision)
        {
            Major = major;
            Minor = minor;
            Build = build;
            Revision = revision;
        }

        public TU32 Major { get; set; }

        public TU32 Minor { get; set; }

        public TU32 Build { get; set; }

        public TU32 Revision { get; set; }

#region Concrete overrides

        public override ushort Type_Id => TypeId;

        /// <summary>
        /// Every instance hashes the same, which keeps equal objects hashing alike whatever their
        /// settable parts hold.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            // Only an exact VersionNumber gets the part-by-part comparison; other types go to the
            // base Equals.
            if (obj.GetType() != typeof(VersionNumber))
            {
                return base.Equals(obj);
            }

            var a = (VersionNumber) obj;

            if (!Major.Equals(a.Major))
            {
                return false;
            }

            if (!Minor.Equals(a.Minor))
            {
                return false;
            }

            if (!Build.Equals(a.Build))
            {
                return false;
            }

            if (!Revision.Equals(a.Revision))
            {
                return false;
            }

            return true;
        }

        public static bool operator ==(VersionNumber a, VersionNumber b)
        {
            // NOTE: these must come before we compare to null
            if (a is null && b is null)
            {
                return true;
            }

            if (a is null)
            {
                return false;
            }

            // a is non-null here, and Equals returns false when b is null.
            return a.Equals(b);
        }

        public static bool operator !=(VersionNumber a, VersionNumber b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
#region Type members

                Major.ToBinaryStream(writer);

                Minor.ToBinaryStream(writer);

                Build.ToBinaryStream(writer);

                Revision.ToBinaryStream(writer);

#endregion
            }
            catch (Exception)
            {
                // An exception from any part's write reaches the caller unchanged, and nothing
                // written before the failure is undone.
                throw;
            }
        }
#endregion
    }
}
