/*
 * Carries an image size as two TU16 values, column then row, under code 6968 with category 1 and
 * interface 27. A new instance defaults to 320 columns by 240 rows. ToBinaryStream writes the
 * column before the row through DeviceValueType, and Equals requires both values to match.
 */
namespace DeviceMessages
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [VariableAttribute]
    internal class ImageSizeVariable : VariableType
    {
        public const UInt16 VariableCode = 6968;

        private TU16 m_Column;
        private TU16 m_Row;

        /// <summary>
        /// Default size when none is given: Column 320 and Row 240.
        /// </summary>
        public ImageSizeVariable()
        {
            this.m_Column = new TU16((ushort)320);
            this.m_Row = new TU16((ushort)240);
        }

        /// <summary>
        /// Takes the values as given, with no range check.
        /// </summary>
        public ImageSizeVariable(TU16 column, TU16 row)
        {
            this.m_Column = column;
            this.m_Row = row;
        }

        public TU16 Column
        {
            set { this.m_Column = value; }
            get { return this.m_Column; }
        }

        public TU16 Row
        {
            set { this.m_Row = value; }
            get { return this.m_Row; }
        }

        public override UInt16 Variable_Id
        {
            get { return ImageSizeVariable.VariableCode; }
        }

        public override UInt16 Category
        {
            get { return 1; }
        }

        public override byte Func_InterfaceId
        {
            get { return 27; }
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            { return false; }

            // Any other runtime type goes to the base class's Equals.
            if (obj.GetType() != typeof(ImageSizeVariable))
            { return base.Equals(obj); }

            ImageSizeVariable otherObj = (ImageSizeVariable)obj;

            // Column is compared to column and row to row, so 320 by 240 does not equal 240 by
            // 320.
            return (this.m_Column.Equals(otherObj.m_Column)) &&
                        (this.m_Row.Equals(otherObj.m_Row));
        }

        public static bool operator ==(ImageSizeVariable a, ImageSizeVariable b)
        {
            if (((object)a == null) || ((object)b == null))
            { return Object.Equals(a, b); }

            return a.Equals(b);
        }

        public static bool operator !=(ImageSizeVariable a, ImageSizeVariable b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Column is written before Row, each through its DeviceValueType ToBinaryStream;
            // swapping the two lines changes the layout a reader expects.
            try
            {
                ((DeviceValueType)this.m_Column).ToBinaryStream(writer);
                ((DeviceValueType)this.m_Row).ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace.
                throw;
            }
        }
    }
}
