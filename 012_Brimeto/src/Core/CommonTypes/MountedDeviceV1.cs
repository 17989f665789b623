/*
 * Holds one mounted device's record as a device value type that can be compared and written to or
 * read from a binary stream: a capability id, a position string, a serial, a hub chain value and a
 * command string. Equals and the == and != operators compare the five fields one by one.
 * ToBinaryStream and ParseBinaryStream walk the same fields in the same order, so that field
 * sequence is the encoded layout. ParseBinaryStream also records on Parsed whether decoding
 * finished or failed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    [Data]
    class MountedDeviceV1 : DeviceValueType
    {
        public const ushort TypeId = 53;

        /// <summary>
        /// Each field starts as a new empty wrapper, so Equals and ToBinaryStream can call members
        /// on every field of a default-built instance.
        /// </summary>
        public MountedDeviceV1()
        {
            DeviceCapabilityId = new TU16();
            DevicePosition = new TStringA();
            DeviceSerial = new TU32();
            HubChain = new TU32();
            ExecutableCommand = new TStringA();
        }

        /// <summary>
        /// Stores each argument as given, with no null checks or defaults.
        /// </summary>
        public MountedDeviceV1(
            TU16 deviceCapabilityId,
            TStringA devicePosition,
            TU32 deviceSerial,
            TU32 hubChain,
            TStringA executableCommand)
        {
            DeviceCapabilityId = deviceCapabilityId;
            DevicePosition = devicePosition;
            DeviceSerial = deviceSerial;
            HubChain = hubChain;
            ExecutableCommand = executableCommand;
        }

        public TU16 DeviceCapabilityId { get; set; }

        public TStringA DevicePosition { get; set; }

        public TU32 DeviceSerial { get; set; }

        public TU32 HubChain { get; set; }

        public TStringA ExecutableCommand { get; set; }

#region Concrete overrides

        /// <summary>
        /// Reports the class constant, so every instance carries the same type id.
        /// </summary>
        public override ushort Type_Id => TypeId;

        /// <summary>
        /// Every instance returns the same hash, so objects that Equals treats as equal always hash
        /// alike, even after their settable fields change.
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

            // Only an object of exactly this type gets the field comparison; any other type,
            // subclasses included, is handed to the base class.
            if (obj.GetType() != typeof(MountedDeviceV1))
            {
                return base.Equals(obj);
            }

            var a = (MountedDeviceV1) obj;

            // Fields are checked in declaration order and the first mismatch returns false without
            // looking at the rest.
            if (!DeviceCapabilityId.Equals(a.DeviceCapabilityId))
            {
                return false;
            }

            if (!DevicePosition.Equals(a.DevicePosition))
            {
                return false;
            }

            if (!DeviceSerial.Equals(a.DeviceSerial))
            {
                return false;
            }

            if (!HubChain.Equals(a.HubChain))
            {
                return false;
            }

            if (!ExecutableCommand.Equals(a.ExecutableCommand))
            {
                return false;
            }

            return true;
        }

        public static bool operator ==(MountedDeviceV1 a, MountedDeviceV1 b)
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

            // Here a is non-null; if b is null, Equals returns false, so a == null yields false.
            return a.Equals(b);
        }

        public static bool operator !=(MountedDeviceV1 a, MountedDeviceV1 b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
#region Type members

                // This write order is the wire layout and must stay in step with the read order in
                // ParseBinaryStream.
                DeviceCapabilityId.ToBinaryStream(writer);

                DevicePosition.ToBinaryStream(writer);

                DeviceSerial.ToBinaryStream(writer);

                HubChain.ToBinaryStream(writer);

                ExecutableCommand.ToBinaryStream(writer);

#endregion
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
#region Type members

                // Fields are read in the order ToBinaryStream writes them and each is assigned as
                // soon as it is unpacked, so a failure partway leaves earlier fields updated and
                // later ones unchanged.
                Globals.UnPack(reader, out TU16 deviceCapabilityId);
                DeviceCapabilityId = deviceCapabilityId;
                Globals.UnPack(reader, out TStringA devicePosition);
                DevicePosition = devicePosition;
                Globals.UnPack(reader, out TU32 deviceSerial);
                DeviceSerial = deviceSerial;
                Globals.UnPack(reader, out TU32 hubChain);
                HubChain = hubChain;
                Globals.UnPack(reader, out TStringA executableCommand);
                ExecutableCommand = executableCommand;

#endregion

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // The failure is recorded on Parsed before the exception is rethrown to the
                // caller.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

#endregion
    }
}
