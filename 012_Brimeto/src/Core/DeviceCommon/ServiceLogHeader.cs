/*
 * Holds the header fields of a service log entry (device serial, timestamp, firmware version,
 * severity, log type id and device type) and converts them to and from a binary stream.
 * ToBinaryStream writes the six fields in declaration order, and ParseBinaryStream reads them back
 * in that same order, so the two methods must change together. Equality compares all six fields,
 * and Type_Id reports TypeId in decimal form.
 */
using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.IO;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.DeviceCommon
{
    [Data]
    class ServiceLogHeader : DeviceValueType
    {
        private TU32 deviceSerial;
        private TSyncTime timeStamp;
        private VersionNumber fwVersion;
        private Severity severity;
        private TU16 serviceLogTypeId;
        private TU8 deviceType;

        public const UInt16 TypeId = 0xFC6F;

        /// <summary>
        /// Gives each field a fresh wrapper and sets severity to the enum's zero value, so no field
        /// is left null before parsing.
        /// </summary>
        public ServiceLogHeader()
        {
            deviceSerial = new TU32();
            timeStamp = new TSyncTime();
            fwVersion = new VersionNumber();
            severity = (Severity)0;
            serviceLogTypeId = new TU16();
            deviceType = new TU8();
        }

        /// <summary>
        /// Assigns the arguments directly, without validating them.
        /// </summary>
        public ServiceLogHeader(TU32 deviceSerial, TSyncTime timeStamp, VersionNumber fwVersion, Severity severity, TU16 serviceLogTypeId, TU8 deviceType)
        {
            this.deviceSerial = deviceSerial;
            this.timeStamp = timeStamp;
            this.fwVersion = fwVersion;
            this.severity = severity;
            this.serviceLogTypeId = serviceLogTypeId;
            this.deviceType = deviceType;
        }

        public TU32 DeviceSerial
        {
            get { return deviceSerial; }
            set { deviceSerial = value; }
        }

        public TSyncTime TimeStamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }

        public VersionNumber FwVersion
        {
            get { return fwVersion; }
            set { fwVersion = value; }
        }

        public Severity Severity
        {
            get { return severity; }
            set { severity = value; }
        }

        public TU16 ServiceLogTypeId
        {
            get { return serviceLogTypeId; }
            set { serviceLogTypeId = value; }
        }

        public TU8 DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        public override ushort Type_Id
        {
            // 64623 is 0xFC6F, the value of TypeId, so the property and the constant must stay
            // equal.
            get { return 64623; }
        }

        public override Int32 GetHashCode()
        {
            return 0;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;
            // Any other runtime type, including a subclass, is handed to the base class's Equals.
            if (obj.GetType() != typeof(ServiceLogHeader))
                return base.Equals(obj);

            var b = (ServiceLogHeader)obj;
            // Each field is compared with its own Equals, and the check stops at the first field
            // that does not match.
            return (deviceSerial.Equals(b.deviceSerial))
                && (timeStamp.Equals(b.timeStamp))
                && (fwVersion.Equals(b.fwVersion))
                && (severity.Equals(b.severity))
                && (serviceLogTypeId.Equals(b.serviceLogTypeId))
                && (deviceType.Equals(b.deviceType));
        }

        public static bool operator ==(ServiceLogHeader a, ServiceLogHeader b)
        {
            // Casting to object keeps this check from calling the operator again, and
            // Object.Equals then returns true only when both sides are null.
            if ((object)a == null || (object)b == null)
                return Object.Equals(a, b);

            return a.Equals(b);
        }

        public static bool operator !=(ServiceLogHeader a, ServiceLogHeader b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                deviceSerial.ToBinaryStream(writer);
                timeStamp.ToBinaryStream(writer);
                fwVersion.ToBinaryStream(writer);
                // Severity goes through the shared enum writer instead of a wrapper method, and
                // ParseBinaryStream reads it back with ReadEnum at the same position.
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Severity>(severity, writer);
                serviceLogTypeId.ToBinaryStream(writer);
                deviceType.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // Rethrows the original exception, and nothing already written to the stream is
                // undone.
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                Globals.UnPack(reader, out deviceSerial);
                Globals.UnPack(reader, out timeStamp);
                Globals.UnPack(reader, out fwVersion);
                severity = (Severity)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Severity>(reader);
                Globals.UnPack(reader, out serviceLogTypeId);
                Globals.UnPack(reader, out deviceType);
                // Parsed is set to Complete only after all six fields have been read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On any failure, Parsed becomes Failed before the exception is rethrown, and
                // fields read before the failure keep their new values.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
