/*
 * Holds a two-coordinate pixel position as a value type with type id 6935 and converts it to and
 * from a binary stream, X before Y. Equality is by value over both coordinates. ParseBinaryStream
 * records in Parsed whether reading succeeded.
 */
namespace DeviceMessages
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Data]
    internal class PixelPosition : DeviceValueType
    {
        private TD64 pixelX;
        private TD64 pixelY;
        public const ushort PixelTypeId = 6935;

        public PixelPosition()
        {
            pixelX = new TD64();
            pixelY = new TD64();
        }

        public PixelPosition(TD64 pixelX, TD64 pixelY)
        {
            this.pixelX = pixelX;
            this.pixelY = pixelY;
        }

        public TD64 PixelX
        {
            get { return pixelX; }
            set { pixelX = value; }
        }

        public TD64 PixelY
        {
            get { return pixelY; }
            set { pixelY = value; }
        }

        public override ushort Type_Id
        {
            get { return 6935; }
        }

        public override int GetHashCode()
        {
            // Every instance hashes to 0, so equal positions always share a hash code, and
            // hash-based collections tell entries apart only through Equals.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Objects of any other exact type, including subclasses, are handed to the base class
            // comparison instead of the coordinate check.
            if (obj.GetType() != typeof(PixelPosition))
            {
                return base.Equals(obj);
            }
            var valueType = (PixelPosition)obj;
            return pixelX.Equals(valueType.pixelX) && pixelY.Equals(valueType.pixelY);
        }

        public static bool operator ==(PixelPosition a, PixelPosition b)
        {
            // If both are null the result is true, and if only a is null it is false. Otherwise
            // the result is a.Equals(b), so a non-null a with a null b gives false.
            return (((object)a != null) || ((object)b == null)) && (((object)a == null) || a.Equals(b));
        }

        public static bool operator !=(PixelPosition a, PixelPosition b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                pixelX.ToBinaryStream(writer);
                pixelY.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out pixelX);
                Globals.UnPack(reader, out pixelY);
                // Parsed becomes Complete only after both values are read. On an exception it
                // becomes Failed, and pixelX may already hold the newly read value when the
                // rethrown exception leaves.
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
