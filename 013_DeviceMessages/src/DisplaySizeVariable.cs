/*
 * Carries a display size as two 16-bit unsigned values, column then row, under fixed id 6928,
 * category 1 and interface id 27. ToBinaryStream writes column before row, and ParseBinaryStream
 * reads them back in that same order, so the two methods must change together. Parsed records
 * whether the last read finished.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [VariableAttribute]
    class DisplaySizeVariable : VariableType
    {
        private TU16 column;
        private TU16 row;
        /// <summary>
        /// Kept equal to the literal returned by Variable_Id.
        /// </summary>
        public const ushort DisplaySizeId = 6928;
        /// <summary>
        /// Defaults to 320 columns by 240 rows when built without arguments.
        /// </summary>
        public DisplaySizeVariable() {
            this.column = new TU16(320);
            this.row = new TU16(240);
        }

        public DisplaySizeVariable(TU16 column, TU16 row) {
            this.column = column;
            this.row = row;
        }

        public TU16 Column {
            get { return this.column; }
            set { this.column = value; }
        }

        public TU16 Row {
            get { return this.row; }
            set { this.row = value; }
        }

        public override ushort Variable_Id {
            get { return 6928; }
        }
        public override ushort Category {
            get { return 1; }
        }
        public override byte Func_InterfaceId {
            get { return 27; }
        }

        /// <summary>
        /// A constant hash keeps equal instances hashing alike, whatever their fields hold.
        /// </summary>
        public override int GetHashCode() {
            return 0;
        }

        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (obj.GetType() == typeof(DisplaySizeVariable)) {
                DisplaySizeVariable other = (DisplaySizeVariable)obj;
                // Both fields must match. Column is checked first, and row is checked only when
                // column matches.
                if (this.column.Equals(other.column)) {
                    if (this.row.Equals(other.row)) {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(DisplaySizeVariable a, DisplaySizeVariable b) {
            // Comparing through object skips this overload and so avoids recursion. Two nulls are
            // equal; a null against a non-null value is not.
            if ((object)a == null) {
                if ((object)b == null) {
                    return true;
                }
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(DisplaySizeVariable a, DisplaySizeVariable b) {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                // The write order here defines the layout that ParseBinaryStream expects.
                this.column.ToBinaryStream(writer);
                this.row.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // If the row read throws after this one succeeds, column keeps the new value while
                // row keeps its old one, and Parsed is set to Failed.
                Globals.UnPack<TU16>(reader, out this.column);
                Globals.UnPack<TU16>(reader, out this.row);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
