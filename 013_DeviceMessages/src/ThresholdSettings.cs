/*
 * Holds four 16-bit thresholds, two high and two low, each with an outer and an inner variant, as
 * a value type with type id 6934. The default constructor fills them with 58, 56, 48 and 46, which
 * run downward from high outer to low outer. The four-argument constructor and the setters take
 * any values without checking that order. Serialization writes and reads the fields in declaration
 * order, and equality compares all four by value.
 */
namespace DeviceMessages
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    [Data]
    internal class ThresholdSettings : DeviceValueType
    {
        private TU16 highThresholdOuter;
        private TU16 highThresholdInner;
        private TU16 lowThresholdInner;
        private TU16 lowThresholdOuter;
        public const ushort ThresholdTypeId = 6934;

        public ThresholdSettings()
        {
            // Defaults descend: high outer 58 > high inner 56 > low inner 48 > low outer 46.
            highThresholdOuter = new TU16(58);
            highThresholdInner = new TU16(56);
            lowThresholdInner = new TU16(48);
            lowThresholdOuter = new TU16(46);
        }

        public ThresholdSettings(TU16 highThresholdOuterValue, TU16 highThresholdInnerValue, TU16 lowThresholdInnerValue, TU16 lowThresholdOuterValue)
        {
            highThresholdOuter = highThresholdOuterValue;
            highThresholdInner = highThresholdInnerValue;
            lowThresholdInner = lowThresholdInnerValue;
            lowThresholdOuter = lowThresholdOuterValue;
        }

        public TU16 HighThresholdOuter
        {
            get { return highThresholdOuter; }
            set { highThresholdOuter = value; }
        }

        public TU16 HighThresholdInner
        {
            get { return highThresholdInner; }
            set { highThresholdInner = value; }
        }

        public TU16 LowThresholdInner
        {
            get { return lowThresholdInner; }
            set { lowThresholdInner = value; }
        }

        public TU16 LowThresholdOuter
        {
            get { return lowThresholdOuter; }
            set { lowThresholdOuter = value; }
        }

        public override ushort Type_Id
        {
            get { return 6934; }
        }

        public override int GetHashCode()
        {
            // The constant hash keeps equal settings hashing alike, but every instance lands in
            // the same hash bucket, so hash lookups rely on Equals.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() != typeof(ThresholdSettings))
            {
                return base.Equals(obj);
            }
            var valueType = (ThresholdSettings)obj;
            // True only when all four fields are equal. The inner parentheses do not change the
            // result because && is associative.
            return highThresholdOuter.Equals(valueType.highThresholdOuter) && highThresholdInner.Equals(valueType.highThresholdInner) && (lowThresholdInner.Equals(valueType.lowThresholdInner) && lowThresholdOuter.Equals(valueType.lowThresholdOuter));
        }

        public static bool operator ==(ThresholdSettings a, ThresholdSettings b)
        {
            // Null handling matches PixelPosition: both null gives true, exactly one null gives
            // false, and otherwise the result is a.Equals(b).
            return (((object)a != null) || ((object)b == null)) && (((object)a == null) || a.Equals(b));
        }

        public static bool operator !=(ThresholdSettings a, ThresholdSettings b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Writes high outer, high inner, low inner, then low outer. ParseBinaryStream
                // reads in exactly this order, so reordering either method breaks round trips.
                highThresholdOuter.ToBinaryStream(writer);
                highThresholdInner.ToBinaryStream(writer);
                lowThresholdInner.ToBinaryStream(writer);
                lowThresholdOuter.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out highThresholdOuter);
                Globals.UnPack(reader, out highThresholdInner);
                Globals.UnPack(reader, out lowThresholdInner);
                Globals.UnPack(reader, out lowThresholdOuter);
                // Complete is set only after all four reads succeed. A failure part way through
                // leaves the earlier fields overwritten and Parsed set to Failed before the
                // exception is rethrown.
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
