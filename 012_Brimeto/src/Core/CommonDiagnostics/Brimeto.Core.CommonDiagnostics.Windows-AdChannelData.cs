/*
 * Defines a value record of eight typed fields that writes itself to a BinaryWriter in declaration
 * order and compares field by field. The default constructor gives every field a fresh empty
 * wrapper. The full constructor stores the wrappers it is given. AdConverter keeps these records
 * in a TArray, so this byte layout is nested inside each converter's layout, and that in turn sits
 * inside the GetAdValues response.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;
using Brimeto.Core.CommonDiagnostics;
using Brimeto.Core.Supervisor;
using Brimeto.Core.WirelessNetworking;
namespace Brimeto.Core.CommonDiagnostics
{
    /// <summary>
    /// Type id 4354 identifies this record. Both the TypeId constant and the Type_Id override
    /// return that number, so a change to one has to be made to the other.
    /// </summary>
    [Data]
    internal class AdChannelData : DeviceValueType
    {
        private TU16 a_hwCapability;

        private TU16 a_channel;

        private TStringA a_name;

        private TStringA a_unitLabel;

        private TBool a_alertedHigh;

        private TBool a_alertedLow;

        private TU16 a_rawValue;

        private TD64 a_value;

        /// <summary>
        /// Must equal the value returned by Type_Id below.
        /// </summary>
        public const ushort TypeId = 4354;

        public TU16 HwCapability
        {
            get
            {
                return this.a_hwCapability;
            }
            set
            {
                this.a_hwCapability = value;
            }
        }

        public TU16 Channel
        {
            get
            {
                return this.a_channel;
            }
            set
            {
                this.a_channel = value;
            }
        }

        public TStringA Name
        {
            get
            {
                return this.a_name;
            }
            set
            {
                this.a_name = value;
            }
        }

        public TStringA UnitLabel
        {
            get
            {
                return this.a_unitLabel;
            }
            set
            {
                this.a_unitLabel = value;
            }
        }

        public TBool AlertedHigh
        {
            get
            {
                return this.a_alertedHigh;
            }
            set
            {
                this.a_alertedHigh = value;
            }
        }

        public TBool AlertedLow
        {
            get
            {
                return this.a_alertedLow;
            }
            set
            {
                this.a_alertedLow = value;
            }
        }

        public TU16 RawValue
        {
            get
            {
                return this.a_rawValue;
            }
            set
            {
                this.a_rawValue = value;
            }
        }

        public TD64 Value
        {
            get
            {
                return this.a_value;
            }
            set
            {
                this.a_value = value;
            }
        }

        public override ushort Type_Id
        {
            get
            {
                return 4354;
            }
        }

        /// <summary>
        /// Every field starts as a new wrapper. Equals and ToBinaryStream call a method on each
        /// field, so none of them is left unset.
        /// </summary>
        public AdChannelData()
        {
            this.a_hwCapability = new TU16();
            this.a_channel = new TU16();
            this.a_name = new TStringA();
            this.a_unitLabel = new TStringA();
            this.a_alertedHigh = new TBool();
            this.a_alertedLow = new TBool();
            this.a_rawValue = new TU16();
            this.a_value = new TD64();
        }

        /// <summary>
        /// Stores the arguments as given, in the same order as the fields, without checking them.
        /// </summary>
        public AdChannelData(TU16 hwCapability, TU16 channel, TStringA name, TStringA unitLabel, TBool alertedHigh, TBool alertedLow, TU16 rawValue, TD64 value)
        {
            this.a_hwCapability = hwCapability;
            this.a_channel = channel;
            this.a_name = name;
            this.a_unitLabel = unitLabel;
            this.a_alertedHigh = alertedHigh;
            this.a_alertedLow = alertedLow;
            this.a_rawValue = rawValue;
            this.a_value = value;
        }

        /// <summary>
        /// Every instance hashes to 0. Records that are equal under the field-wise Equals therefore
        /// always share a hash, but hashed collections put them all in one bucket and fall back to
        /// Equals.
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
            // The type must match exactly. An object of any other type, a subclass included, goes
            // to DeviceValueType's Equals instead of being rejected here.
            if (obj.GetType() != typeof(AdChannelData))
            {
                return base.Equals(obj);
            }
            AdChannelData adChannelData = (AdChannelData)obj;
            // Fields are compared in the order they are written, each through its wrapper's own
            // Equals. The first mismatch returns false.
            if (!this.a_hwCapability.Equals(adChannelData.a_hwCapability))
            {
                return false;
            }
            if (!this.a_channel.Equals(adChannelData.a_channel))
            {
                return false;
            }
            if (!this.a_name.Equals(adChannelData.a_name))
            {
                return false;
            }
            if (!this.a_unitLabel.Equals(adChannelData.a_unitLabel))
            {
                return false;
            }
            if (!this.a_alertedHigh.Equals(adChannelData.a_alertedHigh))
            {
                return false;
            }
            if (!this.a_alertedLow.Equals(adChannelData.a_alertedLow))
            {
                return false;
            }
            if (!this.a_rawValue.Equals(adChannelData.a_rawValue))
            {
                return false;
            }
            if (!this.a_value.Equals(adChannelData.a_value))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both null gives true, and null on the left alone gives false. Otherwise Equals decides,
        /// and it returns false when b is null. The casts to object keep the null tests from
        /// calling this operator again.
        /// </summary>
        public static bool operator ==(AdChannelData a, AdChannelData b)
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

        /// <summary>
        /// Built on == so the two operators can never disagree.
        /// </summary>
        public static bool operator !=(AdChannelData a, AdChannelData b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Writes the eight fields back to back with no count or tag between them. Anything that
        /// reads this layout must take the fields in exactly this sequence: capability, channel,
        /// name, unit label, high flag, low flag, raw value, value.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.a_hwCapability.ToBinaryStream(writer);
                this.a_channel.ToBinaryStream(writer);
                this.a_name.ToBinaryStream(writer);
                this.a_unitLabel.ToBinaryStream(writer);
                this.a_alertedHigh.ToBinaryStream(writer);
                this.a_alertedLow.ToBinaryStream(writer);
                this.a_rawValue.ToBinaryStream(writer);
                this.a_value.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // Rethrows the same exception with its stack trace. Bytes already written are not
                // undone, so the stream may end with part of a record.
                throw;
            }
        }
    }
}
