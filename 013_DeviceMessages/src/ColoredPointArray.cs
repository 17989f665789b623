/*
 * Wraps a TArray of ColoredPoint values as one device value with type id 0xE07, and passes
 * equality, writing and reading on to that array. ParseBinaryStream replaces the stored array with
 * a newly unpacked one. It records the outcome in the inherited Parsed flag: Complete on success,
 * or NotParsed when unpacking throws, after which the exception still reaches the caller.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [DataAttribute]
    internal class ColoredPointArray : DeviceValueType
    {
        private TArray<ColoredPoint> _data;
        public const UInt16 ColoredPointArrayTypeId = 0xE07;
        public ColoredPointArray()
        {
            _data = new TArray<ColoredPoint>();
        }
        public ColoredPointArray(TArray<ColoredPoint> data)
        {
            _data = data;
        }
        /// <summary>
        /// Converts between the stored TArray and a plain array in both directions through TArray's
        /// explicit conversions.
        /// </summary>
        public ColoredPoint[] Points
        {
            get { return (ColoredPoint[])_data; }
            set { _data = (TArray<ColoredPoint>)value; }
        }
        public override ushort Type_Id
        {
            get { return 0xE07; }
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
            // Only an exact ColoredPointArray has its contents compared; any other type goes to
            // base.Equals.
            if (obj.GetType() != typeof(ColoredPointArray))
            {
                return base.Equals(obj);
            }
            ColoredPointArray other = (ColoredPointArray)obj;
            if (!_data.Equals(other._data))
            {
                return false;
            }
            return true;
        }
        public static bool operator ==(ColoredPointArray a, ColoredPointArray b)
        {
            if ((object)a == null)
            {
                return (object)b == null;
            }
            return a.Equals(b);
        }
        public static bool operator !=(ColoredPointArray a, ColoredPointArray b)
        {
            return !(a == b);
        }
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _data.ToBinaryStream(writer);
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
                // The out argument writes straight into _data, so on success the previous array is
                // replaced rather than merged with.
                Globals.UnPack<TArray<ColoredPoint>>(reader, out _data);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Set before rethrowing so a caller that catches the exception can still see that
                // parsing failed.
                base.Parsed = ParsedStatus.NotParsed;
                throw;
            }
        }
    }
}
