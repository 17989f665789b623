/*
 * Holds a version as a text tag plus major, minor and revision numbers, as a device value type.
 * Equals compares the four fields in order and stops at the first mismatch. The == and !=
 * operators deal with null first and then route through that Equals.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    [Data]
    class PackageVersion : DeviceValueType
    {
        public const ushort TypeId = 56;

        /// <summary>
        /// Each field starts as an empty wrapper, so Equals can run on a default-built instance
        /// without meeting a null field.
        /// </summary>
        public PackageVersion()
        {
            Tag = new TStringA();
            Major = new TU32();
            Minor = new TU32();
            Revision = new TU32();
        }

        public PackageVersion(
            TStringA tag,
            TU32 major,
            TU32 minor,
            TU32 revision)
        {
            Tag = tag;
            Major = major;
            Minor = minor;
            Revision = revision;
        }

        public TStringA Tag { get; set; }

        public TU32 Major { get; set; }

        public TU32 Minor { get; set; }

        public TU32 Revision { get; set; }

#region Concrete overrides

        public override ushort Type_Id => TypeId;

        /// <summary>
        /// A single hash for all instances keeps equal objects hashing alike, even though the
        /// fields are settable.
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

            // Objects not exactly of this type, subclasses included, fall back to the base Equals.
            if (obj.GetType() != typeof(PackageVersion))
            {
                return base.Equals(obj);
            }

            var a = (PackageVersion) obj;

            // The tag is compared first, then the three numbers, and any single difference makes
            // the versions unequal.
            if (!Tag.Equals(a.Tag))
            {
                return false;
            }

            if (!Major.Equals(a.Major))
            {
                return false;
            }

            if (!Minor.Equals(a.Minor))
            {
                return false;
            }

            if (!Revision.Equals(a.Revision))
            {
                return false;
            }

            return true;
        }

        public static bool operator ==(PackageVersion a, PackageVersion b)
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

            // a is non-null here, and Equals returns false for a null b.
            return a.Equals(b);
        }

        public static bool operator !=(PackageVersion a, PackageVersion b)
        {
            return !(a == b);
        }
#endregion
    }
}
