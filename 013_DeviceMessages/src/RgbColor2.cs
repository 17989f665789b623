/*
 * Holds red, green and blue as three TU8 values forming one device value with type id 0xE06, which
 * ColoredPoint uses for its color. Equality requires all three channels to match; they are checked
 * red, green, blue, and the first mismatch returns false. The binary form is the three channels
 * back to back in that order. ParseBinaryStream reads them in the same order and then sets the
 * inherited Parsed flag to Complete; on a failure it sets NotParsed and rethrows.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [DataAttribute]
    internal class RgbColor2 : DeviceValueType
    {
        private TU8 _red;
        private TU8 _green;
        private TU8 _blue;
        public const UInt16 ColorTypeId = 0xE06;
        public RgbColor2()
        {
            _red = new TU8();
            _green = new TU8();
            _blue = new TU8();
        }
        public RgbColor2(TU8 r, TU8 g, TU8 b)
        {
            _red = r;
            _green = g;
            _blue = b;
        }
        public TU8 Red
        {
            get { return _red; }
            set { _red = value; }
        }
        public TU8 Green
        {
            get { return _green; }
            set { _green = value; }
        }
        public TU8 Blue
        {
            get { return _blue; }
            set { _blue = value; }
        }
        /// <summary>
        /// Equal to ColorTypeId; the two must stay in step.
        /// </summary>
        public override ushort Type_Id
        {
            get { return 0xE06; }
        }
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
            if (obj.GetType() != typeof(RgbColor2))
            {
                return base.Equals(obj);
            }
            RgbColor2 other = (RgbColor2)obj;
            if (!_red.Equals((object)other._red))
            {
                return false;
            }
            if (!_green.Equals((object)other._green))
            {
                return false;
            }
            if (!_blue.Equals((object)other._blue))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// A null left operand equals only a null right operand. Otherwise Equals decides, and it
        /// returns false for a null right operand.
        /// </summary>
        public static bool operator ==(RgbColor2 a, RgbColor2 b)
        {
            if ((object)a == null)
            {
                return (object)b == null;
            }
            return a.Equals(b);
        }
        public static bool operator !=(RgbColor2 a, RgbColor2 b)
        {
            return !(a == b);
        }
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)_red).ToBinaryStream(writer);
                ((DeviceValueType)_green).ToBinaryStream(writer);
                ((DeviceValueType)_blue).ToBinaryStream(writer);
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
                // Each UnPack writes its field directly, so if green or blue fails, the channels
                // read before it already hold the new values.
                Globals.UnPack<TU8>(reader, out _red);
                Globals.UnPack<TU8>(reader, out _green);
                Globals.UnPack<TU8>(reader, out _blue);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.NotParsed;
                throw;
            }
        }
    }
}
