/*
 * Identifies one device by a TU8 type and a TU32 serial and moves that pair to and from a binary
 * stream. ToBinaryStream writes the type and then the serial, and ParseBinaryStream reads them in
 * the same order, setting Parsed to Complete or Failed. CapabilityV2 holds one of these as its
 * reporter and unpacks it after all its other fields.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    [Data]
    internal class DeviceInstance : DeviceValueType
    {
        private TU8 type;
        private TU32 serial;
        /// <summary>
        /// Type_Id returns the literal 57, so this constant and that getter must be kept equal by
        /// hand.
        /// </summary>
        public const ushort TypeId = 57;

        /// <summary>
        /// Fresh empty fields let Equals and ToBinaryStream run on an instance that was never
        /// parsed.
        /// </summary>
        public DeviceInstance()
        {
            type = new TU8();
            serial = new TU32();
        }

        public DeviceInstance(TU8 type, TU32 serial)
        {
            this.type = type;
            this.serial = serial;
        }

        public TU8 Type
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

        public TU32 Serial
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

        public override ushort Type_Id
        {
            get
            {
                return 57;
            }
        }

        /// <summary>
        /// A constant hash stays consistent with the value-based Equals even when the setters
        /// change type or serial, so all instances share one bucket.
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
            // Requires the exact DeviceInstance type, so derived types go to base.Equals. The type
            // is compared before the serial, and either mismatch returns false.
            if (obj.GetType() == typeof(DeviceInstance))
            {
                var deviceInstance = (DeviceInstance)obj;
                if (!type.Equals(deviceInstance.type))
                {
                    return false;
                }
                if (!serial.Equals(deviceInstance.serial))
                {
                    return false;
                }
                return true;
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// Two nulls compare equal and a null on one side alone compares unequal; otherwise Equals
        /// decides.
        /// </summary>
        public static bool operator ==(DeviceInstance a, DeviceInstance b)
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

        public static bool operator !=(DeviceInstance a, DeviceInstance b)
        {
            return !(a == b);
        }

        /// <summary>
        /// The type is written before the serial, the reverse of CapabilityList, which writes its
        /// serial first, so the two byte layouts cannot be swapped for each other.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                type.ToBinaryStream(writer);
                serial.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Mirrors the write order. If reading the serial throws, the type has already been
        /// replaced, Parsed becomes Failed and the exception goes to the caller.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TU8>(reader, out type);
                Globals.UnPack<TU32>(reader, out serial);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
