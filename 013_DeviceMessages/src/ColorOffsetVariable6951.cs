/*
 * Holds a red, green and blue offset, each a TS32, as device variable 6951. ParseBinaryStream
 * fills the three offsets from a reader in red, green, blue order and records the outcome in
 * Parsed. Equals and the == and != operators compare the three offsets field by field, so two
 * instances are equal only when all three match.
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
    class ColorOffsetVariable6951 : VariableType
    {
        public const UInt16 IdValue = 6951;

        /// <summary>
        /// Starts every offset at zero so that Equals can call into each field on an instance that
        /// was never parsed.
        /// </summary>
        public ColorOffsetVariable6951()
        {
            offsetRed = new TS32(0);
            offsetGreen = new TS32(0);
            offsetBlue = new TS32(0);
        }

        public ColorOffsetVariable6951(TS32 offsetRed, TS32 offsetGreen, TS32 offsetBlue)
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

        /// <summary>
        /// The id, category and interface id are fixed per class and do not depend on the offset
        /// values.
        /// </summary>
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
        /// Returns the same constant for every instance, which keeps hash codes consistent with
        /// Equals for any pair that compares equal.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Objects of any other runtime type, subclasses included, fall back to the base
            // comparison instead of the field-by-field check.
            if (obj.GetType() != typeof(ColorOffsetVariable6951))
                return base.Equals(obj);
            ColorOffsetVariable6951 t = (ColorOffsetVariable6951)obj;
            if (!offsetRed.Equals(t.offsetRed))
                return false;
            if (!offsetGreen.Equals(t.offsetGreen))
                return false;
            if (!offsetBlue.Equals(t.offsetBlue))
                return false;
            return true;
        }

        public static bool operator ==(ColorOffsetVariable6951 a, ColorOffsetVariable6951 b)
        {
            // Casting to object tests for null by reference; comparing the typed operands with ==
            // here would call this operator again.
            if ((object)a == null)
                return (object)b == null;
            return a.Equals(b);
        }

        public static bool operator !=(ColorOffsetVariable6951 a, ColorOffsetVariable6951 b)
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
                // Field order on the wire is red, then green, then blue.
                Globals.UnPack<TS32>(reader, out offsetRed);
                Globals.UnPack<TS32>(reader, out offsetGreen);
                Globals.UnPack<TS32>(reader, out offsetBlue);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                // Marks the instance as failed before rethrowing, so callers that catch the
                // exception can still see that parsing did not complete.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
