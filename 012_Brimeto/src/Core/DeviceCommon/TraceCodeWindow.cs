/*
 * Describes a range of trace codes as a lowest and a highest 16-bit wrapper value. It compares two
 * instances field by field and serializes the pair lowest first. Type_Id returns 64622, which is
 * TypeId (0xFC6E) in decimal form.
 */
using System;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.DeviceCommon
{
    [Data]
    class TraceCodeWindow : DeviceValueType
    {
        private TU16 lowestCode;
        private TU16 highestCode;

        public const UInt16 TypeId = 0xFC6E;

        public TraceCodeWindow()
        {
            lowestCode = new TU16();
            highestCode = new TU16();
        }

        /// <summary>
        /// Stores both bounds as given, without checking that lowestCode is not greater than
        /// highestCode.
        /// </summary>
        public TraceCodeWindow(TU16 lowestCode, TU16 highestCode)
        {
            this.lowestCode = lowestCode;
            this.highestCode = highestCode;
        }

        public TU16 LowestCode
        {
            get { return lowestCode; }
            set { lowestCode = value; }
        }

        public TU16 HighestCode
        {
            get { return highestCode; }
            set { highestCode = value; }
        }

        public override UInt16 Type_Id
        {
            // 64622 equals 0xFC6E, so this must stay in step with TypeId.
            get { return 64622; }
        }
    
        public override Int32 GetHashCode()
        {
            return 0;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;
            // Other runtime types, subclasses included, are left to the base class's Equals.
            if (obj.GetType() != typeof(TraceCodeWindow))
                return base.Equals(obj);
            var b = (TraceCodeWindow)obj;
            return lowestCode.Equals(b.lowestCode) && highestCode.Equals(b.highestCode);
        }
    
        public static bool operator ==(TraceCodeWindow a, TraceCodeWindow b)
        {
            // The object casts keep this check from calling the operator again, so two nulls are
            // equal and one null is not.
            if ((object)a == null || (object)b == null)
                return Object.Equals(a, b);
            return a.Equals(b);
        }
    
        public static bool operator !=(TraceCodeWindow a, TraceCodeWindow b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Writes lowestCode and then highestCode, and ParseBinaryStream depends on that order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            lowestCode.ToBinaryStream(writer);
            highestCode.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

    
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
            Globals.UnPack(reader, out lowestCode);
            Globals.UnPack(reader, out highestCode);
            // Parsed is set to Complete only after both bounds have been read.
            Parsed = ParsedStatus.Complete;
        }
            catch (Exception)
            {
                // Parsed is set to Failed before rethrowing, and lowestCode may already hold a new
                // value if reading highestCode fails.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
