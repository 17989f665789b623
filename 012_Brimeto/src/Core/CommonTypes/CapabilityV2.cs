/*
 * Describes one capability as a type, an id, three CapabilityStatus values, three TStringA fields,
 * a list of TU16 ids and the DeviceInstance that reported it. ParseBinaryStream fills these fields
 * from a BinaryReader in declaration order. It reads the enums through
 * CalrivoSerializeRoot.ReadEnum and every other field through Globals.UnPack, and the nested
 * DeviceInstance comes last. Equality walks all ten fields by value, and the == and != operators
 * delegate to Equals. The default constructor gives every field a non-null object or a set enum
 * value, so Equals can run on an instance that was never parsed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    [Data]
    internal class CapabilityV2 : DeviceValueType
    {
        private CapabilityType type;
        private TU16 id;
        private CapabilityStatus valid;
        private CapabilityStatus factoryCalibrated;
        private CapabilityStatus userCalibrated;
        private TStringA name;
        private TStringA revision;
        private TStringA serial;
        /// <summary>
        /// A list of TU16 ids; the Dependencies property shows it as a TU16[] through conversions
        /// in both directions.
        /// </summary>
        private TArray<TU16> dependencies;
        /// <summary>
        /// A nested value whose own parser reads a TU8 and then a TU32, so it takes up the last
        /// bytes this class consumes.
        /// </summary>
        private DeviceInstance reporter;
        /// <summary>
        /// Must match the literal 64 that Type_Id returns, because that getter does not read this
        /// constant.
        /// </summary>
        public const ushort TypeId = 64;

        /// <summary>
        /// The enums start at None and InvalidValue, and every other field gets an empty object, so
        /// comparisons and parsing never dereference null.
        /// </summary>
        public CapabilityV2()
        {
            type = CapabilityType.None;
            id = new TU16();
            valid = CapabilityStatus.InvalidValue;
            factoryCalibrated = CapabilityStatus.InvalidValue;
            userCalibrated = CapabilityStatus.InvalidValue;
            name = new TStringA();
            revision = new TStringA();
            serial = new TStringA();
            dependencies = new TArray<TU16>();
            reporter = new DeviceInstance();
        }

        /// <summary>
        /// Stores each argument as it is; the reference fields must be non-null, because Equals
        /// calls Equals on each of them.
        /// </summary>
        public CapabilityV2(CapabilityType type, TU16 id, CapabilityStatus valid, CapabilityStatus factoryCalibrated, CapabilityStatus userCalibrated, TStringA name, TStringA revision, TStringA serial, TArray<TU16> dependencies, DeviceInstance reporter)
        {
            this.type = type;
            this.id = id;
            this.valid = valid;
            this.factoryCalibrated = factoryCalibrated;
            this.userCalibrated = userCalibrated;
            this.name = name;
            this.revision = revision;
            this.serial = serial;
            this.dependencies = dependencies;
            this.reporter = reporter;
        }

        public CapabilityType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        public TU16 Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public CapabilityStatus Valid
        {
            get
            {
                return valid;
            }
            set
            {
                valid = value;
            }
        }

        public CapabilityStatus FactoryCalibrated
        {
            get
            {
                return factoryCalibrated;
            }
            set
            {
                factoryCalibrated = value;
            }
        }

        public CapabilityStatus UserCalibrated
        {
            get
            {
                return userCalibrated;
            }
            set
            {
                userCalibrated = value;
            }
        }

        public TStringA Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public TStringA Revision
        {
            get
            {
                return revision;
            }
            set
            {
                revision = value;
            }
        }

        public TStringA Serial
        {
            get
            {
                return serial;
            }
            set
            {
                serial = value;
            }
        }

        /// <summary>
        /// Reads and writes go through conversions between TArray&lt;TU16&gt; and TU16[], so
        /// callers see a plain array.
        /// </summary>
        public TU16[] Dependencies
        {
            get
            {
                return dependencies;
            }
            set
            {
                dependencies = value;
            }
        }

        public DeviceInstance Reporter
        {
            get
            {
                return reporter;
            }
            set
            {
                reporter = value;
            }
        }

        public override ushort Type_Id
        {
            get
            {
                return 64;
            }
        }

        /// <summary>
        /// A constant keeps hashing consistent with the value-based Equals while every field stays
        /// settable, so all instances land in one bucket.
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
            // Only an exact CapabilityV2 takes this path; derived types and other objects go to
            // base.Equals. The fields are compared in declaration order, and the first mismatch
            // returns false.
            if (obj.GetType() == typeof(CapabilityV2))
            {
                var capabilityV = (CapabilityV2)obj;
                if (!type.Equals(capabilityV.type))
                {
                    return false;
                }
                if (!id.Equals(capabilityV.id))
                {
                    return false;
                }
                if (!valid.Equals(capabilityV.valid))
                {
                    return false;
                }
                if (!factoryCalibrated.Equals(capabilityV.factoryCalibrated))
                {
                    return false;
                }
                if (!userCalibrated.Equals(capabilityV.userCalibrated))
                {
                    return false;
                }
                if (!name.Equals(capabilityV.name))
                {
                    return false;
                }
                if (!revision.Equals(capabilityV.revision))
                {
                    return false;
                }
                if (!serial.Equals(capabilityV.serial))
                {
                    return false;
                }
                if (!dependencies.Equals(capabilityV.dependencies))
                {
                    return false;
                }
                if (!reporter.Equals(capabilityV.reporter))
                {
                    return false;
                }
                return true;
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// Handles null on the left before calling Equals. Two nulls are equal, and a null on
        /// either side alone is unequal, because Equals rejects a null argument.
        /// </summary>
        public static bool operator ==(CapabilityV2 a, CapabilityV2 b)
        {
            if ((object)a == null && (object)b == null)
            {
                return true;
            }
            if ((object)a == null)
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(CapabilityV2 a, CapabilityV2 b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Every read consumes bytes from the same reader, so this sequence is the wire layout.
        /// Reordering or dropping one read shifts every field after it.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The enum fields use ReadEnum, while the others go through Globals.UnPack, whose
                // out argument replaces the field object rather than filling the existing one.
                type = CalrivoSerializeRoot.ReadEnum<CapabilityType>(reader);
                Globals.UnPack<TU16>(reader, out id);
                valid = CalrivoSerializeRoot.ReadEnum<CapabilityStatus>(reader);
                factoryCalibrated = CalrivoSerializeRoot.ReadEnum<CapabilityStatus>(reader);
                userCalibrated = CalrivoSerializeRoot.ReadEnum<CapabilityStatus>(reader);
                Globals.UnPack<TStringA>(reader, out name);
                Globals.UnPack<TStringA>(reader, out revision);
                Globals.UnPack<TStringA>(reader, out serial);
                Globals.UnPack<TArray<TU16>>(reader, out dependencies);
                // The reporter is read last, so if it fails, all earlier fields already hold newly
                // read values while Parsed becomes Failed.
                Globals.UnPack<DeviceInstance>(reader, out reporter);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Setting Failed before the bare rethrow keeps the original exception and stack
                // for the caller, and still records on the object that parsing did not finish.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
