/*
 * Describes a block of trace data: the device it came from, its timestamp, data type id, trace
 * channel and code, presentation, device type and whether the data is an array. As a
 * DeviceValueType, the header can be compared and moved to and from a binary stream.
 * ToBinaryStream and ParseBinaryStream walk the ten fields in the same fixed order, which sets the
 * wire layout. Equals compares all ten fields, the two reserved ones included.
 */
using System;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    // Structure of a data packet for use with Trace subscription
    // This can be sent to the user app separate from the actual data.
    [Data]
    internal class TraceHeader : DeviceValueType
    {
        /// <summary>
        /// Declaration order here matches the serialization order below; keep the two in step when
        /// adding or moving a field.
        /// </summary>
        TU32    deviceSerial;   // Serial number of the device to which this data relates
        TSyncTime timestamp;    // Timestamp of the data
        TU16    dataTypeId;     // The type of the associated data
        TU16    traceChannel;
        TU16    traceCode;
        TU16    presentation;
        TU8     deviceType;
        TBool   isArray;        // Style of the data, 1=>array, 0=>scalar
        TU16    reserved1;      // Not yet defined
        TU32    reserved2;      // Not yet defined


        /// <summary>
        /// Gives each of the ten fields its own default wrapper object, so a default-built header
        /// can be serialized or compared straight away.
        /// </summary>
        public TraceHeader()
        {
            deviceSerial = new TU32();
            timestamp = new TSyncTime();
            dataTypeId = new TU16();
            traceChannel = new TU16();
            traceCode = new TU16();
            presentation = new TU16();
            deviceType = new TU8();
            isArray = new TBool();
            reserved1 = new TU16();
            reserved2 = new TU32();
        }

        /// <summary>
        /// The assignment order differs from the declaration order, which has no effect because
        /// these are plain assignments; only ToBinaryStream and ParseBinaryStream fix the wire
        /// order. Arguments are stored without checks.
        /// </summary>
        public TraceHeader(TU32 deviceSerial, TSyncTime timestamp, TU16 dataTypeId,
                        TU16 traceChannel, TU16 traceCode, TU16 presentation,
                        TU8 deviceType, TBool isArray, TU16 reserved1, TU32 reserved2)
        {
           this.deviceSerial= deviceSerial;
           this.isArray = isArray;
           this.deviceType = deviceType;
           this.timestamp = timestamp;
           this.reserved1  = reserved1;
           this.dataTypeId = dataTypeId;
           this.traceChannel = traceChannel;
           this.traceCode = traceCode;
           this.presentation = presentation;
           this.reserved2 = reserved2;
        }
        #region Fields

        public TU32 DeviceSerial
        {
            get { return deviceSerial; }
            set { deviceSerial = value; }
        }

        public TSyncTime Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }

        public TU16 DataTypeId
        {
            get { return dataTypeId; }
            set { dataTypeId = value; }
        }

        public TU16 TraceChannel
        {
            get { return traceChannel; }
            set { traceChannel = value; }
        }

        public TU16 TraceCode
        {
            get { return traceCode; }
            set { traceCode = value; }
        }

        public TU16 Presentation
        {
            get { return presentation; }
            set { presentation = value; }
        }

        public TU8 DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        public TBool IsArray
        {
            get { return isArray; }
            set { isArray = value; }
        }

        public TU16 Reserved1
        {
            get { return reserved1; }
            set { reserved1 = value; }
        }

        public TU32 Reserved2
        {
            get { return reserved2; }
            set { reserved2 = value; }
        }
        #endregion

        #region Type Information

        /// <summary>
        /// Constant type identifier returned by Type_Id, usable without an instance.
        /// </summary>
        public const ushort TypeId = 1040;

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
        /// A constant hash stays consistent with Equals, because headers that compare equal get the
        /// same value.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // Any other runtime type, a subclass of TraceHeader included, goes to the base
            // comparison.
            if (obj.GetType() != typeof(TraceHeader))
                return base.Equals(obj);

            TraceHeader other = (TraceHeader)obj;
            // Compares through the properties, which return the fields directly, and returns at
            // the first mismatch; the reserved fields count too, so two headers that differ only
            // in Reserved1 or Reserved2 are unequal.
            if (!DeviceSerial.Equals(other.DeviceSerial)) return false;
            if (!Timestamp.Equals(other.Timestamp)) return false;
            if (!DataTypeId.Equals(other.DataTypeId)) return false;
            if (!TraceChannel.Equals(other.TraceChannel)) return false;
            if (!TraceCode.Equals(other.TraceCode)) return false;
            if (!Presentation.Equals(other.Presentation)) return false;
            if (!DeviceType.Equals(other.DeviceType)) return false;
            if (!IsArray.Equals(other.IsArray)) return false;
            if (!Reserved1.Equals(other.Reserved1)) return false;
            if (!Reserved2.Equals(other.Reserved2)) return false;
            return true;

        }

        public static bool operator ==(TraceHeader a, TraceHeader b)
        {
            // The object casts force reference comparison, so these checks don't call this
            // operator again; two nulls are equal, and exactly one null is unequal.
            if ((object)a == null && (object)b == null)
                return true;

            if ((object)a == null || (object)b == null)
                return false;

            return a.Equals(b);
        }

        public static bool operator !=(TraceHeader a, TraceHeader b)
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
            // Writes the ten fields in declaration order, reserved ones included, so their slots
            // stay in the layout; the catch rethrows unchanged, so any write failure reaches the
            // caller.
            try
            {
                deviceSerial.ToBinaryStream(writer);
                timestamp.ToBinaryStream(writer);
                dataTypeId.ToBinaryStream(writer);
                traceChannel.ToBinaryStream(writer);
                traceCode.ToBinaryStream(writer);
                presentation.ToBinaryStream(writer);
                deviceType.ToBinaryStream(writer);
                isArray.ToBinaryStream(writer);
                reserved1.ToBinaryStream(writer);
                reserved2.ToBinaryStream(writer);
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
                // through the out parameter, so reordering here or in ToBinaryStream misaligns
                // every field that follows.
                Globals.UnPack(reader, out deviceSerial);
                Globals.UnPack(reader, out timestamp);
                Globals.UnPack(reader, out dataTypeId);
                Globals.UnPack(reader, out traceChannel);
                Globals.UnPack(reader, out traceCode);
                Globals.UnPack(reader, out presentation);
                Globals.UnPack(reader, out deviceType);
                Globals.UnPack(reader, out isArray);
                Globals.UnPack(reader, out reserved1);
                Globals.UnPack(reader, out reserved2);
            }
            catch (Exception)
            {
                // On a read failure the header is marked Failed before rethrowing, and fields read
                // before the failure keep their new values.
                Parsed = ParsedStatus.Failed;
                throw;
            }

            // Set only once all ten fields have been read without an exception.
            Parsed = ParsedStatus.Complete;
        }
        #endregion
    }
}
