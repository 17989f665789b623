/*
 * Holds the nine TD32 elements of a 3x3 matrix as a VariableType with its own identifier, and both
 * writes those elements to a binary writer and reads them back from a binary reader. An instance
 * starts with ones at M11, M22 and M33 and zeros elsewhere, or takes all nine values from the
 * caller, and the properties replace single elements. ToBinaryStream and ParseBinaryStream walk
 * the fields in the same order, M11 through M33, and only parsing updates Parsed. Equality
 * compares all nine elements for two objects of exactly this class and defers to the base class
 * for anything else; == and != handle nulls first and then use that comparison.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [VariableAttribute()]
    internal class Matrix3VariableTwo : VariableType
    {
        /// <summary>
        /// Field declaration order is also the order in which elements are written and read, so
        /// reordering these fields in one method but not the other would swap matrix elements in
        /// the stream.
        /// </summary>
        private TD32 _M11;
        private TD32 _M12;
        private TD32 _M13;
        private TD32 _M21;
        private TD32 _M22;
        private TD32 _M23;
        private TD32 _M31;
        private TD32 _M32;
        private TD32 _M33;
        /// <summary>
        /// Initializes a new instance of the <see cref="Matrix3VariableTwo"/> class.
        /// </summary>
        public Matrix3VariableTwo()
        {
            // Ones on M11, M22 and M33 with zeros elsewhere give an instance built without
            // arguments the identity layout of a 3x3 matrix.
            _M11 = new TD32(1.0f);
            _M12 = new TD32(0.0f);
            _M13 = new TD32(0.0f);
            _M21 = new TD32(0.0f);
            _M22 = new TD32(1.0f);
            _M23 = new TD32(0.0f);
            _M31 = new TD32(0.0f);
            _M32 = new TD32(0.0f);
            _M33 = new TD32(1.0f);

        }


        /// <summary>
        /// Initializes a new instance of the <see cref="Matrix3VariableTwo"/> class.
        /// </summary>
        public Matrix3VariableTwo(TD32 a11, TD32 a12, TD32 a13, TD32 a21, TD32 a22, TD32 a23, TD32 a31, TD32 a32, TD32 a33)
        {
            // Arguments map one to one by name, a11 to M11 through a33 to M33, without any checks.
            _M11 = a11;
            _M12 = a12;
            _M13 = a13;
            _M21 = a21;
            _M22 = a22;
            _M23 = a23;
            _M31 = a31;
            _M32 = a32;
            _M33 = a33;

        }

        /// <summary>
        /// R11
        /// </summary>
        public TD32 M11
        {
            get
            {
                return _M11;
            }
            set
            {
                _M11 = value;
            }

        }
        /// <summary>
        /// R12
        /// </summary>
        public TD32 M12
        {
            get
            {
                return _M12;
            }
            set
            {
                _M12 = value;
            }

        }
        /// <summary>
        /// R13
        /// </summary>
        public TD32 M13
        {
            get
            {
                return _M13;
            }
            set
            {
                _M13 = value;
            }

        }
        /// <summary>
        /// R21
        /// </summary>
        public TD32 M21
        {
            get
            {
                return _M21;
            }
            set
            {
                _M21 = value;
            }

        }
        /// <summary>
        /// R22
        /// </summary>
        public TD32 M22
        {
            get
            {
                return _M22;
            }
            set
            {
                _M22 = value;
            }

        }
        /// <summary>
        /// R23
        /// </summary>
        public TD32 M23
        {
            get
            {
                return _M23;
            }
            set
            {
                _M23 = value;
            }

        }
        /// <summary>
        /// R31
        /// </summary>
        public TD32 M31
        {
            get
            {
                return _M31;
            }
            set
            {
                _M31 = value;
            }

        }
        /// <summary>
        /// R32
        /// </summary>
        public TD32 M32
        {
            get
            {
                return _M32;
            }
            set
            {
                _M32 = value;
            }

        }
        /// <summary>
        /// R33
        /// </summary>
        public TD32 M33
        {
            get
            {
                return _M33;
            }
            set
            {
                _M33 = value;
            }

        }

        /// <summary>
        /// Holds the same number that Variable_Id returns, which differs from the one used by
        /// Matrix3Variable even though the element layout is the same.
        /// </summary>
        public const ushort StorageId = 6980;

        /// <summary>
        /// Identifier of this variable
        /// </summary>
        public override ushort Variable_Id
        {
            get { return 6980; }
        }
        /// <summary>
        /// Category and Func_InterfaceId return fixed values, the same ones Matrix3Variable
        /// returns.
        /// </summary>
        public override ushort Category
        {
            get
            {
                return 1;
            }
        }
        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }
        #region Comparison functions

        /// <summary>
        /// Every instance returns the same hash code, which stays consistent with Equals however
        /// the mutable elements change, at the cost of hashed collections having to compare entries
        /// with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // A Matrix3Variable with identical elements is not of this exact type, so it goes to
            // base.Equals instead of the element comparison.
            if (obj.GetType() != typeof(Matrix3VariableTwo))
                return base.Equals(obj);
            else
            {
                var ps = (Matrix3VariableTwo)obj;
                // Returns false at the first differing element, checking in stream order.
                if (!this._M11.Equals(ps._M11))
                    return false;
                if (!this._M12.Equals(ps._M12))
                    return false;
                if (!this._M13.Equals(ps._M13))
                    return false;
                if (!this._M21.Equals(ps._M21))
                    return false;
                if (!this._M22.Equals(ps._M22))
                    return false;
                if (!this._M23.Equals(ps._M23))
                    return false;
                if (!this._M31.Equals(ps._M31))
                    return false;
                if (!this._M32.Equals(ps._M32))
                    return false;
                if (!this._M33.Equals(ps._M33))
                    return false;


                return true;
            }
        }

        //Define the == and != functions ensuring that they don't throw Null
        //reference type exceptions - this causes them to use our overrides

        public static bool operator ==(Matrix3VariableTwo a, Matrix3VariableTwo b)
        {
            //* First patch Null ref exception
            if ((object)a == null || (object)b == null)
            {
                // Reached when at least one side is null: two nulls are equal and a single null is
                // unequal; the casts to object make these reference tests rather than calls back
                // into this operator.
                if ((object)a == null && (object)b == null)
                    return true;
                else
                    return false;
            }
            /////Null reference patch completed - both are not null now

            return (a.Equals(b));

        }
        /// <summary>
        /// Defined as the negation of ==, so it shares that operator's null handling.
        /// </summary>
        public static bool operator !=(Matrix3VariableTwo a, Matrix3VariableTwo b)
        {
            return !(a == b);


        }

        #endregion
        #region BinaryStreaming

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Elements are written in the same order ParseBinaryStream reads them, M11, M12,
                // M13, then M21 through M33.
                _M11.ToBinaryStream(writer);
                _M12.ToBinaryStream(writer);
                _M13.ToBinaryStream(writer);
                _M21.ToBinaryStream(writer);
                _M22.ToBinaryStream(writer);
                _M23.ToBinaryStream(writer);
                _M31.ToBinaryStream(writer);
                _M32.ToBinaryStream(writer);
                _M33.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged; unlike parsing, a write failure leaves Parsed
                // as it was, and whatever elements were already written stay in the writer.
                throw;
            }
        }
        /// <summary>
        /// Read the matrix elements from the binary stream
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each call writes straight into a field, so a read that throws leaves the earlier
                // fields with new values and the later fields with their previous ones.
                Globals.UnPack(reader, out _M11);
                Globals.UnPack(reader, out _M12);
                Globals.UnPack(reader, out _M13);
                Globals.UnPack(reader, out _M21);
                Globals.UnPack(reader, out _M22);
                Globals.UnPack(reader, out _M23);
                Globals.UnPack(reader, out _M31);
                Globals.UnPack(reader, out _M32);
                Globals.UnPack(reader, out _M33);
                // Set to Complete only after all nine reads succeed.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records the failure before rethrowing, so the instance reports Failed while the
                // caller still gets the original exception.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }


        }

        #endregion
    }
}
