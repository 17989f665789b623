/*
 * Pairs a coordinate with a TU8 luminance as one device value with type id 0xE08. Equality
 * compares the two parts field by field, and the binary form is the coordinate followed by the
 * luminance. ParseBinaryStream reads the parts in that same order, so the write and read sides
 * must change together to stay matched. A successful read sets the inherited Parsed flag to
 * Complete; any exception sets it to NotParsed and is rethrown.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [DataAttribute]
    internal class LuminancePoint : DeviceValueType
    {
        private CoordinateValue _coord;
        private TU8 _luminance;
        public const UInt16 LuminancePointTypeId = 0xE08;
        /// <summary>
        /// Starts with fresh component objects so both properties are set before any comparison or
        /// write.
        /// </summary>
        public LuminancePoint()
        {
            _coord = new CoordinateValue();
            _luminance = new TU8();
        }
        public LuminancePoint(CoordinateValue coord, TU8 luminance)
        {
            _coord = coord;
            _luminance = luminance;
        }
        public CoordinateValue Coordinate
        {
            get { return _coord; }
            set { _coord = value; }
        }
        public TU8 Luminance
        {
            get { return _luminance; }
            set { _luminance = value; }
        }
        public override ushort Type_Id
        {
            get { return 0xE08; }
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
            // Exact type check: subclasses and unrelated types are handed to base.Equals.
            if (obj.GetType() != typeof(LuminancePoint))
            {
                return base.Equals(obj);
            }
            LuminancePoint other = (LuminancePoint)obj;
            if (!((object)_coord).Equals((object)other._coord))
            {
                return false;
            }
            if (!_luminance.Equals((object)other._luminance))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// A null left side equals only a null right side; a non-null left side defers to Equals,
        /// which returns false for null.
        /// </summary>
        public static bool operator ==(LuminancePoint a, LuminancePoint b)
        {
            if ((object)a == null)
            {
                return (object)b == null;
            }
            return a.Equals(b);
        }
        public static bool operator !=(LuminancePoint a, LuminancePoint b)
        {
            return !(a == b);
        }
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _coord.ToBinaryStream(writer);
                ((DeviceValueType)_luminance).ToBinaryStream(writer);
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
                // If the luminance unpack throws, _coord already holds the newly read coordinate,
                // so a failed parse can leave the object half updated.
                Globals.UnPack<CoordinateValue>(reader, out _coord);
                Globals.UnPack<TU8>(reader, out _luminance);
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
