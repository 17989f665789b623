using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
    /// <summary>
    /// A 64-bit time stamp sent as two TU32 halves, Low first then High.
    /// </summary>
    [Data]
    class TSyncTime : DeviceValueType
    {
        /// <summary>
        /// Both halves start as new TU32 values, so neither is null after this constructor.
        /// </summary>
        public TSyncTime()
        {
            Low = new TU32();
            High = new TU32();
        }

        public TSyncTime(TU32 low, TU32 high)
        {
            Low = low;
            High = high;
        }

        /// <summary>
        /// The low 32 bits.
        /// </summary>
        public TU32 Low { get; set; }

        /// <summary>
        /// The high 32 bits.
        /// </summary>
        public TU32 High { get; set; }

#region Concrete overrides

        public override ushort Type_Id => 0;

        public override int GetHashCode()
        {
            // The hash combines the same two halves that Equals compares, so equal stamps get
            // equal hashes.
            return Low.GetHashCode() ^ High.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            TSyncTime other = obj as TSyncTime;
            // Null, or an object that is not a TSyncTime, is never equal.
            if (other is null)
            {
                return false;
            }
            return Low.Equals(other.Low) && High.Equals(other.High);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Low must be written before High to match ParseBinaryStream.
            Low.ToBinaryStream(writer);
            High.ToBinaryStream(writer);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Both halves are read into locals first. A failed read leaves Low and High
                // unchanged, marks Parsed as Failed, and rethrows.
                TU32 low;
                TU32 high;
                Globals.UnPack(reader, out low);
                Globals.UnPack(reader, out high);
                Low = low;
                High = high;
                Parsed = ParsedStatus.Complete;
            }
            catch
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

#endregion
    }
}
