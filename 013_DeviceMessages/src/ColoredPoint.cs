/*
 * Pairs a coordinate with an RGB color as one device value with type id 0xE03. Equality compares
 * the two parts field by field. Serialization writes the coordinate and then the color to the same
 * BinaryWriter, back to back, so a reader must take them in that same order. GetHashCode returns a
 * constant, which keeps it consistent with Equals for any two equal instances.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [DataAttribute]
    internal class ColoredPoint : DeviceValueType
    {
        private CoordinateValue _coord;
        private RgbColor2 _color;
        public const UInt16 ColoredPointTypeId = 0xE03;
        /// <summary>
        /// Creates fresh component objects so both properties start set, and Equals and
        /// ToBinaryStream have objects to call into.
        /// </summary>
        public ColoredPoint()
        {
            _coord = new CoordinateValue();
            _color = new RgbColor2();
        }
        public ColoredPoint(CoordinateValue coord, RgbColor2 color)
        {
            _coord = coord;
            _color = color;
        }
        public CoordinateValue Coordinate
        {
            get { return _coord; }
            set { _coord = value; }
        }
        public RgbColor2 Color
        {
            get { return _color; }
            set { _color = value; }
        }
        /// <summary>
        /// Returns the same value as ColoredPointTypeId, so the two must be changed together.
        /// </summary>
        public override ushort Type_Id
        {
            get { return 0xE03; }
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
            // The test is on the exact runtime type, so a subclass instance goes to base.Equals
            // instead of being compared field by field.
            if (obj.GetType() != typeof(ColoredPoint))
            {
                return base.Equals(obj);
            }
            ColoredPoint other = (ColoredPoint)obj;
            if (!((object)_coord).Equals((object)other._coord))
            {
                return false;
            }
            if (!((object)_color).Equals((object)other._color))
            {
                return false;
            }
            return true;
        }
        public static bool operator ==(ColoredPoint a, ColoredPoint b)
        {
            if ((object)a == null)
            {
                return (object)b == null;
            }
            return a.Equals(b);
        }
        public static bool operator !=(ColoredPoint a, ColoredPoint b)
        {
            return !(a == b);
        }
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _coord.ToBinaryStream(writer);
                _color.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
