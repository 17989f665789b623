/*
 * Holds the capabilities reported for one device, identified by a serial and a type byte, and
 * moves them to and from a binary stream. ToBinaryStream writes serial, type and the capability
 * array in that order, and ParseBinaryStream reads them back in the same order, so the two methods
 * must change together. Equality compares the three fields by value, and the == and != operators
 * go through Equals.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    [Data]
    internal class CapabilityList : DeviceValueType
    {
        private TU32 deviceSerial;
        private TU8 deviceType;
        private TArray<Capability> capabilities;
        /// <summary>
        /// Must stay equal to the value Type_Id returns, because that getter repeats the literal 54
        /// instead of reading this constant.
        /// </summary>
        public const ushort TypeId = 54;

        /// <summary>
        /// Gives each field a fresh empty object, so Equals and ToBinaryStream never meet a null
        /// field on an instance that was not parsed.
        /// </summary>
        public CapabilityList()
        {
            deviceSerial = new TU32();
            deviceType = new TU8();
            capabilities = new TArray<Capability>();
        }

        /// <summary>
        /// Callers must pass non-null arguments, because Equals and ToBinaryStream call methods on
        /// each field.
        /// </summary>
        public CapabilityList(TU32 deviceSerial, TU8 deviceType, TArray<Capability> capabilities)
        {
            this.deviceSerial = deviceSerial;
            this.deviceType = deviceType;
            this.capabilities = capabilities;
        }

        public TU32 DeviceSerial
        {
            get
            {
                return deviceSerial;
            }
            set
            {
                deviceSerial = value;
            }
        }

        public TU8 DeviceType
        {
            get
            {
                return deviceType;
            }
            set
            {
                deviceType = value;
            }
        }

        /// <summary>
        /// Shows the TArray field as a plain array; this compiles only because conversions exist
        /// between TArray&lt;Capability&gt; and Capability[] in both directions.
        /// </summary>
        public Capability[] Capabilities
        {
            get
            {
                return capabilities;
            }
            set
            {
                capabilities = value;
            }
        }

        public override ushort Type_Id
        {
            get
            {
                return 54;
            }
        }

        /// <summary>
        /// A constant hash keeps equal instances hashing alike even though the setters can change
        /// every field, so all instances share one hash bucket.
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
            // Only an exact CapabilityList matches here; derived types and other objects fall
            // through to base.Equals. The first field that differs returns false.
            if (obj.GetType() == typeof(CapabilityList))
            {
                var capabilityList = (CapabilityList)obj;
                if (!deviceSerial.Equals(capabilityList.deviceSerial))
                {
                    return false;
                }
                if (!deviceType.Equals(capabilityList.deviceType))
                {
                    return false;
                }
                if (!capabilities.Equals(capabilityList.capabilities))
                {
                    return false;
                }
                return true;
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// Two nulls are equal and a null left side is unequal; otherwise Equals decides, and it
        /// returns false when the right side is null.
        /// </summary>
        public static bool operator ==(CapabilityList a, CapabilityList b)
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

        public static bool operator !=(CapabilityList a, CapabilityList b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                deviceSerial.ToBinaryStream(writer);
                deviceType.ToBinaryStream(writer);
                capabilities.ToBinaryStream(writer);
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
                // Each unpack consumes bytes from the same reader, so this order must mirror
                // ToBinaryStream exactly, or every later field shifts.
                Globals.UnPack<TU32>(reader, out deviceSerial);
                Globals.UnPack<TU8>(reader, out deviceType);
                Globals.UnPack<TArray<Capability>>(reader, out capabilities);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the instance as Failed before rethrowing, so the caller gets the original
                // exception and the object still records that parsing did not finish.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
