/*
 * Holds a red, green and blue offset, each a TS32, as device variable 6952, and unlike its
 * neighbours can both write and read them. ToBinaryStream emits the offsets in red, green, blue
 * order, and ParseBinaryStream reads them back in that same order and sets Parsed to show success
 * or failure. Equality compares the three offsets pairwise, so a parsed copy of a written instance
 * compares equal to the original.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Obsolete]
    [Variable]
    class ColorOffsetVariable6952 : VariableType
    {
        public const UInt16 IdValue = 6952;

        /// <summary>
        /// Zero in every offset gives a valid instance that can be written or compared before any
        /// parse.
        /// </summary>
        public ColorOffsetVariable6952()
        {
            offsetRed = new TS32(0);
            offsetGreen = new TS32(0);
            offsetBlue = new TS32(0);
        }

        public ColorOffsetVariable6952(TS32 offsetRed, TS32 offsetGreen, TS32 offsetBlue)
        {
            this.offsetRed = offsetRed;
            this.offsetGreen = offsetGreen;
            this.offsetBlue = offsetBlue;
        }

        private TS32 offsetRed;

        public TS32 Red
        {
            get { return offsetRed; }
            set { offsetRed = value; }
        }

        private TS32 offsetGreen;

        public TS32 Green
        {
            get { return offsetGreen; }
            set { offsetGreen = value; }
        }

        private TS32 offsetBlue;

        public TS32 Blue
        {
            get { return offsetBlue; }
            set { offsetBlue = value; }
        }

        public override UInt16 Variable_Id
        {
            get { return IdValue; }
        }

        public override UInt16 Category
        {
            get { return 1; }
        }

        public override Byte Func_InterfaceId
        {
            get { return 27; }
        }

        /// <summary>
        /// A constant hash keeps equal instances in the same bucket; every instance shares that
        /// bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Only an exact ColorOffsetVariable6952 gets the offset comparison; anything else goes
            // to the base Equals.
            if (obj.GetType() != typeof(ColorOffsetVariable6952))
                return base.Equals(obj);
            ColorOffsetVariable6952 t = (ColorOffsetVariable6952)obj;
            if (!offsetRed.Equals(t.offsetRed))
                return false;
            if (!offsetGreen.Equals(t.offsetGreen))
                return false;
            if (!offsetBlue.Equals(t.offsetBlue))
                return false;
            return true;
        }

        public static bool operator ==(ColorOffsetVariable6952 a, ColorOffsetVariable6952 b)
        {
            // The object cast keeps this null test from recursing into the operator itself.
            if ((object)a == null)
                return (object)b == null;
            return a.Equals(b);
        }

        public static bool operator !=(ColorOffsetVariable6952 a, ColorOffsetVariable6952 b)
        {
            return !(a == b);
        }


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {

                // Write order must match the read order in ParseBinaryStream, or a round trip
                // would swap channels.
                offsetRed.ToBinaryStream(writer);
                offsetGreen.ToBinaryStream(writer);
                offsetBlue.ToBinaryStream(writer);


            }
            catch (Exception e)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads the offsets in the order ToBinaryStream writes them: red, green, blue.
                Globals.UnPack<TS32>(reader, out offsetRed);
                Globals.UnPack<TS32>(reader, out offsetGreen);
                Globals.UnPack<TS32>(reader, out offsetBlue);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                // Parsed becomes Failed before the exception propagates, so the failure stays
                // visible on the instance.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
