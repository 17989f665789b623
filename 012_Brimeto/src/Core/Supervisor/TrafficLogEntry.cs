/*
 * Describes which device a traffic log concerns, by its type byte, address and serial number, and
 * which TraceStream it uses, as a typed data value with its own type id. Values can be built from
 * the four parts or filled from a binary reader, which reads them in a fixed order and records
 * success or failure in Parsed. Equality compares all four parts, and the operators defer to it.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.Supervisor
{
    [Brimeto.Types.Data]
    internal class TrafficLogEntry : DeviceValueType
    {
        public const UInt16 TypeId = 16022;

        private TU8 deviceType = new TU8();
        /// <summary>
        /// The type of the device that is being logged.
        /// </summary>
        public TU8 DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        private TU16 deviceAddress = new TU16();
        public TU16 DeviceAddress
        {
            get { return deviceAddress; }
            set { deviceAddress = value; }
        }

        private TU32 deviceSerial = new TU32();
        /// <summary>
        /// The serial number of the device that is being logged.
        /// </summary>
        public TU32 DeviceSerial
        {
            get { return deviceSerial; }
            set { deviceSerial = value; }
        }

        /// <summary>
        /// Defaults to TraceStream.None until the constructor, the property or a parse sets it.
        /// </summary>
        private TraceStream trafficLogStream = TraceStream.None;
        /// <summary>
        /// A member of the <see cref="TraceStream"/> enum.
        /// </summary>
        public TraceStream TrafficLogStream
        {
            get { return trafficLogStream; }
            set { trafficLogStream = value; }
        }

        #region Constructors
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public TrafficLogEntry() : base ()
        {
        }

        /// <summary>
        /// Constructor for Traffic Log Entry items.
        /// </summary>
        /// <param name="deviceType">The type of the logged device</param>
        /// <param name="deviceAddress">The address of the logged device</param>
        /// <param name="deviceSerial">The serial number of the logged device</param>
        /// <param name="trafficLogStream">The <see cref="TraceStream"/> enum member.</param>
        public TrafficLogEntry(TU8 deviceType, TU16 deviceAddress, TU32 deviceSerial, TraceStream trafficLogStream)
            : base ()
        {
            DeviceType = deviceType;
            DeviceAddress = deviceAddress;
            DeviceSerial = deviceSerial;
            TrafficLogStream = trafficLogStream;
        }
        #endregion

        #region DeviceValue Methods
        public override UInt16 Type_Id
        {
            get { return TypeId; }
        }

        /// <summary>
        /// A constant hash stays valid when fields change, at the cost of every instance landing in
        /// the same hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // An exact type match is required for the field comparison; other types, including
            // subclasses, fall to the base implementation.
            if (obj.GetType() != typeof(TrafficLogEntry))
                return base.Equals(obj);
            TrafficLogEntry compare = (TrafficLogEntry)obj;
            if (!DeviceType.Equals(compare.DeviceType)) return false;
            if (!DeviceAddress.Equals(compare.DeviceAddress)) return false;
            if (!DeviceSerial.Equals(compare.DeviceSerial)) return false;
            if (!TrafficLogStream.Equals(compare.TrafficLogStream)) return false;
            return true;
        }
        
        public static bool operator ==(TrafficLogEntry a, TrafficLogEntry b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // Casting to object keeps these null tests from recursing into this operator.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(TrafficLogEntry a, TrafficLogEntry b)
        {
            return !(a == b);
        }
        #endregion

        #region Wrappers
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // UnPack writes straight into the backing fields, bypassing the property setters;
                // the reads must stay in this order (type, address, serial, stream) because each
                // one starts where the previous one ended in the stream.
                Globals.UnPack(reader, out deviceType);
                Globals.UnPack(reader, out deviceAddress);
                Globals.UnPack(reader, out deviceSerial);
                // The stream value is assigned through the property setter, unlike the three
                // fields above.
                TrafficLogStream = CalrivoSerializeRoot.ReadEnum<TraceStream>(reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marking the entry Failed before rethrowing lets a caller that catches the
                // exception still see that this entry is not usable; Complete is set only after
                // all four reads succeed.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
