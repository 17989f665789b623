/*
 * Holds the nine TD32 elements of a 3x3 matrix as a VariableType that reports a fixed identifier,
 * category and interface number, and fills those elements from a binary reader. A new instance
 * starts with ones at M11, M22 and M33 and zeros elsewhere, or takes all nine values from the
 * caller; the properties then read or replace single elements. ParseBinaryStream overwrites every
 * element in declaration order and records success or failure in Parsed. Equality compares all
 * nine elements when both objects are exactly this class and defers to the base class otherwise,
 * and the == and != operators use that comparison after handling nulls.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [VariableAttribute()]
    internal class Matrix3Variable : VariableType
    {
        /// <summary>
        /// The nine backing fields are read from the stream in the order they are declared here,
        /// M11, M12, M13, then M21 through M33.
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
        /// Initializes a new instance of the <see cref="Matrix3Variable"/> class.
        /// </summary>
        public Matrix3Variable()
        {
            // Ones on M11, M22 and M33 with zeros elsewhere give an instance built without
            // arguments the identity layout of a 3x3 matrix rather than all zeros.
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
        /// Initializes a new instance of the <see cref="Matrix3Variable"/> class.
        /// </summary>
        public Matrix3Variable(TD32 a11, TD32 a12, TD32 a13, TD32 a21, TD32 a22, TD32 a23, TD32 a31, TD32 a32, TD32 a33)
        {
            // Arguments map one to one by name, a11 to M11 through a33 to M33, and none of them is
            // checked.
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
        /// Holds the same number that Variable_Id returns, so the identifier is available as a
        /// constant without creating an instance.
        /// </summary>
        public const ushort StorageId = 6979;

        /// <summary>
        /// Identifier of this variable
        /// </summary>
        public override ushort Variable_Id
        {
            get { return 6979; }
        }
        /// <summary>
        /// Category and Func_InterfaceId return fixed values that do not depend on the matrix
        /// contents.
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
        /// Every instance returns the same hash code, so hashing stays consistent with Equals even
        /// after the mutable elements change; hashed collections then rely on Equals to tell
        /// entries apart.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Only an object whose runtime type is exactly Matrix3Variable is compared element by
            // element; a subclass or any other type is passed to base.Equals.
            if (obj.GetType() != typeof(Matrix3Variable))
                return base.Equals(obj);
            else
            {
                var ps = (Matrix3Variable)obj;
                // Returns false at the first element that differs, checking in the same order the
                // stream is read.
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
        public static bool operator ==(Matrix3Variable a, Matrix3Variable b)
        {
            //* First patch Null ref exception
            if ((object)a == null || (object)b == null)
            {
                // Reached when at least one side is null: two nulls are equal and a single null is
                // unequal, so Equals is never called on a null reference; the casts to object keep
                // these tests from calling this operator again.
                if ((object)a == null && (object)b == null)
                    return true;
                else
                    return false;
            }
            /////Null reference patch completed - both are not null now

            return (a.Equals(b));

        }
        /// <summary>
        /// Defined as the negation of ==, so it shares the same null handling and element
        /// comparison.
        /// </summary>
        public static bool operator !=(Matrix3Variable a, Matrix3Variable b)
        {
            return !(a == b);
        }


        #endregion
        /// <summary>
        /// Read the matrix elements from the binary stream
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each call writes straight into a field, so if a read throws, the fields before
                // it keep the values just read and the fields after it keep their previous values.
                Globals.UnPack(reader, out _M11);
                Globals.UnPack(reader, out _M12);
                Globals.UnPack(reader, out _M13);
                Globals.UnPack(reader, out _M21);
                Globals.UnPack(reader, out _M22);
                Globals.UnPack(reader, out _M23);
                Globals.UnPack(reader, out _M31);
                Globals.UnPack(reader, out _M32);
                Globals.UnPack(reader, out _M33);

                // Set to Complete only after all nine reads have succeeded.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records the failure before rethrowing, so the instance reports Failed and the
                // caller still receives the original exception.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }


        }
    }
}
