using System;
using Brimeto.Types;
using System.IO;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    /// <summary>
    /// A MountedDeviceV2 is a DeviceValueType structure describing a device that is mounted on a hub chain.
    /// </summary>
    [Data]
    class MountedDeviceV2 : DeviceValueType
    {
        private TU16 deviceCapabilityId;
        private TU32 deviceSerial;
        private TU8 deviceType;
        private TU32 hubChain;
        private TStringA serviceInfo;

        /// <summary>
        /// Identifies this message type; it must differ from the other types here (66, 67 and 68).
        /// </summary>
        public const ushort TypeId = 65;

        /// <summary>
        /// Create an instance of a MountedDeviceV2.
        /// </summary>
        public MountedDeviceV2() : base()
        {
            // Each field starts as an empty value so comparison and serialisation of a default
            // instance find no null fields.
            deviceCapabilityId = new TU16();
            deviceSerial = new TU32();
            deviceType = new TU8();
            hubChain = new TU32();
            serviceInfo = new TStringA();
        }

        /// <summary>
        /// Constructor for a MountedDeviceV2.
        /// </summary>
        /// <param name="deviceCapabilityId">The capability identifier of the device.</param>
        /// <param name="deviceSerial">The serial number of the device.</param>
        /// <param name="deviceType">The device type of the device.</param>
        /// <param name="hubChain">The hub chain the device is mounted on.</param>
        /// <param name="serviceInfo">Service information of the device.</param>
        public MountedDeviceV2(TU16 deviceCapabilityId, TU32 deviceSerial, TU8 deviceType, TU32 hubChain, TStringA serviceInfo)
            : base()
        {
            // The arguments are stored as given, so a null argument becomes a null field and the
            // later Equals or ToBinaryStream calls on that field will throw.
            this.deviceCapabilityId = deviceCapabilityId;
            this.deviceSerial = deviceSerial;
            this.deviceType = deviceType;
            this.hubChain = hubChain;
            this.serviceInfo = serviceInfo;
        }

        /// <summary>
        /// Capability identifier of the device.
        /// </summary>
        public TU16 DeviceCapabilityId
        {
            get { return deviceCapabilityId; }
            set { deviceCapabilityId = value; }
        }

        /// <summary>
        /// Serial Number of the device.
        /// </summary>
        public TU32 DeviceSerial
        {
            get { return deviceSerial; }
            set { deviceSerial = value; }
        }

        /// <summary>
        /// Device Type Code of the device.
        /// </summary>
        public TU8 DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        /// <summary>
        /// Hub chain the device is mounted on.
        /// </summary>
        public TU32 HubChain
        {
            get { return hubChain; }
            set { hubChain = value; }
        }

        /// <summary>
        /// Service information of the device.
        /// </summary>
        public TStringA ServiceInfo
        {
            get { return serviceInfo; }
            set { serviceInfo = value; }
        }

        /// <summary>
        /// The unique identifier for this data type.
        /// </summary>
        public override ushort Type_Id
        {
            get { return TypeId; }
        }

        public override int GetHashCode()
        {
            // Every instance hashes to the same value, which keeps hashing consistent with the
            // value comparison in Equals however the fields change.
            return 0;
        }

        //Compares properties of two MountedDeviceV2 structures
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Only an exact MountedDeviceV2 is compared by fields; any other type, derived types
            // included, is left to the base comparison.
            if (obj.GetType() != typeof(MountedDeviceV2))
                return base.Equals(obj);
            MountedDeviceV2 b = (MountedDeviceV2)obj;
            // All five fields must match for two instances to be equal; the first mismatch ends
            // the comparison.
            if (deviceCapabilityId.Equals(b.deviceCapabilityId) == false)
                return false;
            if (deviceSerial.Equals(b.deviceSerial) == false)
                return false;
            if (deviceType.Equals(b.deviceType) == false)
                return false;
            if (hubChain.Equals(b.hubChain) == false)
                return false;
            if (serviceInfo.Equals(b.serviceInfo) == false)
                return false;
            return true;
        }

        /// <summary>
        /// Extends the ==operator.
        /// </summary>
        public static bool operator ==(MountedDeviceV2 a, MountedDeviceV2 b)
        {
            // Two null references are equal; a null left side against a non-null right side is
            // not.
            if (((object)a == null) && ((object)b == null))
                return true;
            if ((object)a == null)
                return false;
            // A null right side reaches Equals, which returns false for it.
            return a.Equals(b);
        }

        /// <summary>
        /// Extends the !=operator.
        /// </summary>
        public static bool operator !=(MountedDeviceV2 a, MountedDeviceV2 b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The write order here is the wire layout and must stay in step with
                // ParseBinaryStream.
                deviceCapabilityId.ToBinaryStream(writer);
                deviceSerial.ToBinaryStream(writer);
                deviceType.ToBinaryStream(writer);
                hubChain.ToBinaryStream(writer);
                serviceInfo.ToBinaryStream(writer);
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
                // Fields are read in the same order ToBinaryStream writes them; reordering either
                // method alone shifts every later field on the wire.
                Globals.UnPack(reader, out deviceCapabilityId);
                Globals.UnPack(reader, out deviceSerial);
                Globals.UnPack(reader, out deviceType);
                Globals.UnPack(reader, out hubChain);
                Globals.UnPack(reader, out serviceInfo);
                // Marked complete only after all five fields were read, so a stream that ends
                // early never reports Complete.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Fields unpacked before the failure keep their new values, so the object may mix
                // parsed and default data; the exception is still passed to the caller.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
