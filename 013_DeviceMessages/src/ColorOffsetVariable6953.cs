/*
 * Holds a red, green and blue offset, each a TS32, as device variable 6953. Instances start at
 * zero offsets or take three given values, and ParseBinaryStream replaces all three from a reader
 * in red, green, blue order and sets Parsed to Complete or Failed. Equals, == and != compare the
 * three offsets in turn and stop at the first that differs.
 */
using System;
using System.IO;
using System.Linq;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Obsolete]
    [Variable]
    class ColorOffsetVariable6953 : VariableType
    {
        public const UInt16 IdValue = 6953;

        /// <summary>
        /// Every offset begins at zero, so a fresh instance can be compared before any data is
        /// parsed.
        /// </summary>
        public ColorOffsetVariable6953()
        {
            offsetRed = new TS32(0);
            offsetGreen = new TS32(0);
            offsetBlue = new TS32(0);
        }

        public ColorOffsetVariable6953(TS32 offsetRed, TS32 offsetGreen, TS32 offsetBlue)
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

        /// <summary>
        /// Category and interface id are constants for the class, whatever the offset values.
        /// </summary>
        public override UInt16 Category
        {
            get { return 1; }
        }

        public override Byte Func_InterfaceId
        {
            get { return 27; }
        }

        /// <summary>
        /// Returning the same value for all instances means any two that compare equal also share a
        /// hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // A different runtime type, a subclass included, skips the offset comparison and uses
            // the base Equals.
            if (obj.GetType() != typeof(ColorOffsetVariable6953))
                return base.Equals(obj);
            ColorOffsetVariable6953 t = (ColorOffsetVariable6953)obj;
            if (!offsetRed.Equals(t.offsetRed))
                return false;
            if (!offsetGreen.Equals(t.offsetGreen))
                return false;
            if (!offsetBlue.Equals(t.offsetBlue))
                return false;
            return true;
        }

        public static bool operator ==(ColorOffsetVariable6953 a, ColorOffsetVariable6953 b)
        {
            // Checking null through object avoids calling this operator from inside itself.
            if ((object)a == null)
                return (object)b == null;
            return a.Equals(b);
        }

        public static bool operator !=(ColorOffsetVariable6953 a, ColorOffsetVariable6953 b)
        {
            return !(a == b);
        }



        /// <summary>
        /// Parses a binary packet into the colour offsets from the BinaryReader
        /// </summary>
        /// <param name="reader">Binary stream reader opened stream </param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each call consumes one TS32 from the reader, so the channels must appear as red,
                // green, blue.
                Globals.UnPack<TS32>(reader, out offsetRed);
                Globals.UnPack<TS32>(reader, out offsetGreen);
                Globals.UnPack<TS32>(reader, out offsetBlue);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                // Records the failure on the instance and then rethrows the original exception
                // unchanged.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
