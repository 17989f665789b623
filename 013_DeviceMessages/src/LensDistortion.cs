/*
 * Holds six lens distortion coefficients as device value type 0x1b0b: symmetric ones numbered 3,
 * 5, 7 and 9, plus a row and a column asymmetric one. CameraIntrinsics keeps one as its distortion
 * field, compares it through Equals and parses it inline from the same stream. Equality is field
 * by field, and parsing reads the coefficients in a fixed order while recording Complete or Failed
 * in the base Parsed status.
 */
namespace DeviceMessages
{
    [Brimeto.Types.Data]
    internal class LensDistortion : Brimeto.Types.Devices.DeviceValueType
    {
        private Brimeto.Types.TD64 symmetric3;
        private Brimeto.Types.TD64 symmetric5;
        private Brimeto.Types.TD64 symmetric7;
        private Brimeto.Types.TD64 symmetric9;
        private Brimeto.Types.TD64 asymmetricRow;
        private Brimeto.Types.TD64 asymmetricCol;
        public const ushort LensDistortionTypeId = 0x1b0b;

        /// <summary>
        /// All six coefficients start at zero. The assignment order does not matter because each
        /// field is set on its own.
        /// </summary>
        public LensDistortion()
        {
            this.symmetric3 = new Brimeto.Types.TD64(0d);
            this.asymmetricCol = new Brimeto.Types.TD64(0d);
            this.symmetric7 = new Brimeto.Types.TD64(0d);
            this.symmetric9 = new Brimeto.Types.TD64(0d);
            this.asymmetricRow = new Brimeto.Types.TD64(0d);
            this.symmetric5 = new Brimeto.Types.TD64(0d);
        }

        /// <summary>
        /// Assignments come in a different order from the parameters, but each parameter goes to
        /// its like-named field, and no values are checked.
        /// </summary>
        public LensDistortion(Brimeto.Types.TD64 symmetric3, Brimeto.Types.TD64 symmetric5,
            Brimeto.Types.TD64 symmetric7, Brimeto.Types.TD64 symmetric9,
            Brimeto.Types.TD64 asymmetricRow, Brimeto.Types.TD64 asymmetricCol)
        {
            this.symmetric3 = symmetric3;
            this.asymmetricRow = asymmetricRow;
            this.symmetric7 = symmetric7;
            this.symmetric5 = symmetric5;
            this.asymmetricCol = asymmetricCol;
            this.symmetric9 = symmetric9;
        }

        public Brimeto.Types.TD64 Symmetric3
        {
            get { return this.symmetric3; }
            set { this.symmetric3 = value; }
        }

        public Brimeto.Types.TD64 Symmetric5
        {
            get { return this.symmetric5; }
            set { this.symmetric5 = value; }
        }

        public Brimeto.Types.TD64 Symmetric7
        {
            get { return this.symmetric7; }
            set { this.symmetric7 = value; }
        }

        public Brimeto.Types.TD64 Symmetric9
        {
            get { return this.symmetric9; }
            set { this.symmetric9 = value; }
        }

        public Brimeto.Types.TD64 AsymmetricRow
        {
            get { return this.asymmetricRow; }
            set { this.asymmetricRow = value; }
        }

        public Brimeto.Types.TD64 AsymmetricCol
        {
            get { return this.asymmetricCol; }
            set { this.asymmetricCol = value; }
        }

        /// <summary>
        /// Same value as LensDistortionTypeId.
        /// </summary>
        public override ushort Type_Id
        {
            get { return 0x1b0b; }
        }

        /// <summary>
        /// A constant hash stays consistent with the coefficient-by-coefficient Equals while
        /// setters change fields.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // A subclass instance fails this exact type test and is passed to base.Equals instead.
            if (obj.GetType() != typeof(LensDistortion))
                return base.Equals(obj);

            LensDistortion other = (LensDistortion)obj;

            // Coefficients are compared with TD64.Equals in declaration order, and the first
            // mismatch returns false.
            if (this.symmetric3.Equals(other.symmetric3) != true)
                return false;

            if (this.symmetric5.Equals(other.symmetric5) != true)
                return false;

            if (this.symmetric7.Equals(other.symmetric7) != true)
                return false;

            if (this.symmetric9.Equals(other.symmetric9) != true)
                return false;

            if (this.asymmetricRow.Equals(other.asymmetricRow) != true)
                return false;

            if (this.asymmetricCol.Equals(other.asymmetricCol) != true)
                return false;

            return true;
        }

        /// <summary>
        /// The casts to object avoid recursing into this operator. Two nulls are equal, a single
        /// null is unequal, and otherwise Equals decides.
        /// </summary>
        public static bool operator ==(LensDistortion left, LensDistortion right)
        {
            if ((object)left == null || (object)right == null)
                return (object)left == null && (object)right == null;

            return left.Equals(right);
        }

        public static bool operator !=(LensDistortion left, LensDistortion right)
        {
            return !(left == right);
        }

        /// <summary>
        /// The stream order is 3, 5, 7, 9, row, column, which follows the declarations rather than
        /// the constructor's assignment order, so writers must use this order. A failed read leaves
        /// the earlier coefficients updated, sets Parsed to Failed and rethrows.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out this.symmetric3);
                Brimeto.Types.Globals.UnPack(reader, out this.symmetric5);
                Brimeto.Types.Globals.UnPack(reader, out this.symmetric7);
                Brimeto.Types.Globals.UnPack(reader, out this.symmetric9);
                Brimeto.Types.Globals.UnPack(reader, out this.asymmetricRow);
                Brimeto.Types.Globals.UnPack(reader, out this.asymmetricCol);
                // Reached only after all six coefficients have been read.
                base.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                base.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        } // ParseBinaryStream
    } // class LensDistortion
} // namespace DeviceMessages
