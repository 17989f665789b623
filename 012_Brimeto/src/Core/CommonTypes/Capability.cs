/*
 * Holds the description of one device capability (its kind, numeric id, error and calibration
 * flags, name, revision, serial and the ids it depends on) as a DeviceValueType that can be
 * compared and written to or read from a binary stream. Each field is a wrapper that serializes
 * itself, except the enum, which goes through the CalrivoSerializeRoot enum helpers.
 * ToBinaryStream writes the fields in declaration order and ParseBinaryStream reads them back in
 * that same order, so together they define the byte layout. ParseBinaryStream records its outcome
 * in Parsed.
 */
using System;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    [Data]
    internal class Capability : DeviceValueType
    {
        /// <summary>
        /// Kind of capability; it is CapabilityType.None after the default constructor.
        /// </summary>
        private CapabilityType  type;
        private TU16    id;
        private TBool   errorDetected;          // An error was detected on a dependency
        private TBool   calibrated;             // True => has been calibrated since power up
        private TBool   userCalibrated;         // Calibrated by the user as a field cal
        private TStringA  name;                 // Name of this Capability
        private TStringA  revision;             // Version, if applicable, of this hardware
        private TStringA  serial;               // Serial number (*not* the device's) of a sub-unit
        private TArray<TU16>  dependencies;     // Ids required for this Capability to operate


        /// <summary>
        /// Gives each wrapper field its own default object, so a default-built instance can be
        /// serialized or compared without a null field.
        /// </summary>
        public Capability()
        {
            type = CapabilityType.None;
            id = new TU16();
            errorDetected = new TBool();
            calibrated = new TBool();
            userCalibrated = new TBool();
            name = new TStringA();
            revision = new TStringA();
            serial = new TStringA();
            dependencies = new TArray<TU16>();
        }

        /// <summary>
        /// Stores the given objects as they are, without checks; a null wrapper argument would
        /// throw later when Equals or ToBinaryStream calls a method on that field.
        /// </summary>
        public Capability(CapabilityType type, TU16 id, TBool errorDetected, TBool calibrated,
                    TBool userCalibrated, TStringA name, TStringA revision, TStringA serial, TArray<TU16> dependencies)
        {
            this.type = type;
            this.id = id;
            this.errorDetected = errorDetected;
            this.calibrated = calibrated;
            this.userCalibrated = userCalibrated;
            this.name = name;
            this.revision = revision;
            this.serial = serial;
            this.dependencies = dependencies;
        }

        #region Fields

        public CapabilityType Type
        {
            get { return type; }
            set { type = value; }
        }

        public TU16 Id
        {
            get { return id; }
            set { id = value; }
        }

        public TBool ErrorDetected
        {
            get { return errorDetected; }
            set { errorDetected = value; }
        }

        public TBool Calibrated
        {
            get { return calibrated; }
            set { calibrated = value; }
        }

        public TBool UserCalibrated
        {
            get { return userCalibrated; }
            set { userCalibrated = value; }
        }

        public TStringA Name
        {
            get { return name; }
            set { name = value; }
        }

        public TStringA Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        public TStringA Serial
        {
            get { return serial; }
            set { serial = value; }
        }

        /// <summary>
        /// Exposes the dependency list as a plain TU16 array through the conversions between
        /// TArray&lt;TU16&gt; and TU16[]; the setter converts an assigned array back into a TArray.
        /// </summary>
        public TU16[] Dependencies
        {
            get { return (TU16[])dependencies; }
            set { dependencies = (TArray<TU16>)value; }
        }
        #endregion

        #region Type Information

        /// <summary>
        /// Constant type identifier returned by Type_Id, usable without an instance.
        /// </summary>
        public const ushort TypeId = 52;

        /// <summary>
        /// Returns the unique identifier for the type of <see cref="Device.DeviceValueType"/> in use.
        /// </summary>
        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        #endregion

        #region Object Overrides

        /// <summary>
        /// A constant hash stays consistent with Equals, because any two instances that compare
        /// equal get the same value.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // Objects of any other runtime type, subclasses of Capability included, go to the base
            // comparison instead of the field-by-field check.
            if (obj.GetType() != typeof(Capability))
                return base.Equals(obj);

            Capability other = (Capability)obj;
            // Compares field by field and returns at the first difference; dependencies relies on
            // the TArray's own Equals.
            if (!type.Equals(other.type)) return false;
            if (!id.Equals(other.id)) return false;
            if (!errorDetected.Equals(other.errorDetected)) return false;
            if (!calibrated.Equals(other.calibrated)) return false;
            if (!userCalibrated.Equals(other.userCalibrated)) return false;
            if (!name.Equals(other.name)) return false;
            if (!revision.Equals(other.revision)) return false;
            if (!serial.Equals(other.serial)) return false;
            if (!dependencies.Equals(other.dependencies)) return false;
            return true;

        }

        public static bool operator ==(Capability a, Capability b)
        {
            // The object casts force reference comparison, so these checks don't call this
            // operator again; two nulls are equal, and exactly one null is unequal.
            if ((object)a == null && (object)b == null)
                return true;

            if ((object)a == null || (object)b == null)
                return false;

            return a.Equals(b);
        }

        public static bool operator !=(Capability a, Capability b)
        {
            return !(a == b);
        }

        #endregion

        #region Serialization
        /// <summary>
        /// Serializes the data object to binary format.
        /// </summary>
        /// <param name="writer">The binary writer where the serialized data should be written.</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Write order must match the read order in ParseBinaryStream; the catch rethrows
            // unchanged, so any write failure reaches the caller.
            try
            {
                CalrivoSerializeRoot.WriteEnum<CapabilityType>(type, writer);
                id.ToBinaryStream(writer);
                errorDetected.ToBinaryStream(writer);
                calibrated.ToBinaryStream(writer);
                userCalibrated.ToBinaryStream(writer);
                name.ToBinaryStream(writer);
                revision.ToBinaryStream(writer);
                serial.ToBinaryStream(writer);
                dependencies.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Populates the data object from the supplied binary data.
        /// </summary>
        /// <param name="reader">The binary reader where the serialized data should be read from.</param>
        /// <param name="count">The number of bytes of the serialized data to parse.</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads in exactly the order ToBinaryStream writes; each UnPack assigns its field
                // from the stream through the out parameter.
                type = (CapabilityType)CalrivoSerializeRoot.ReadEnum<CapabilityType>(reader);
                Globals.UnPack(reader, out id);
                Globals.UnPack(reader, out errorDetected);
                Globals.UnPack(reader, out calibrated);
                Globals.UnPack(reader, out userCalibrated);
                Globals.UnPack(reader, out name);
                Globals.UnPack(reader, out revision);
                Globals.UnPack(reader, out serial);
                Globals.UnPack(reader, out dependencies);
            }
            catch (Exception)
            {
                // A read failure marks the object Failed before rethrowing; fields read before the
                // failure keep their new values.
                Parsed = ParsedStatus.Failed;
                throw;
            }

            // Reached only after every field has been read.
            Parsed = ParsedStatus.Complete;
        }
        #endregion
    }
}
