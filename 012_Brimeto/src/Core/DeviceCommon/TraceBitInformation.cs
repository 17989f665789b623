using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.DeviceCommon
{
    /// <summary>Returns texual description of trace tags</summary>
    [Data]
    class TraceBitInformation : DeviceValueType
    {
        /// <summary>
        /// A TU8 bit number allows values 0 to 255, although the mask elsewhere is a TU32. Nothing
        /// here limits the number to 0 to 31.
        /// </summary>
        private TU8 bitNumber;
        private TStringA bitName;
        private TStringA bitDescription;

        /// <summary>A unique number to identify this data type</summary>
        public new const ushort TypeId = 13906;

        #region Constructors

        /// <summary>Constructs an instance of this class</summary>
        public TraceBitInformation()
        {
            // The name and description default to empty TStringA instances, not null, so default
            // instances can be compared and serialized.
            this.bitNumber = new TU8();
            this.bitName = new TStringA();
            this.bitDescription = new TStringA();
        }

        /// <summary>Constructs an instance of this class</summary>
        public TraceBitInformation(TU8 bitNumber, TStringA bitName, TStringA bitDescription)
        {
            this.bitNumber = bitNumber;
            this.bitName = bitName;
            this.bitDescription = bitDescription;
        }
        #endregion

        #region Conveniences
        /// <summary>The bit number for the trace mask</summary>
        public TU8 BitNumber { get { return this.bitNumber; } set { this.bitNumber = value; } }
        /// <summary>The bit name for the trace mask</summary>
        public TStringA BitName { get { return this.bitName; } set { this.bitName = value; } }
        /// <summary>The description of for the trace mask</summary>
        public TStringA BitDescription { get { return this.bitDescription; } set { this.bitDescription = value; } }

        /// <summary>Returns a unique number to identify this data type</summary>
        public override UInt16 Type_Id
        {
            get { return TraceBitInformation.TypeId; }
        }
        #endregion

        #region Equality
        /// <summary>Returns the hash value of this type.</summary>
        public override int GetHashCode()
        {
            // The constant hash matches the mutable, value-based Equals, at the price of every
            // instance colliding in hashed collections.
            return 0;
        }
        /// <summary>Returns if the two objects are equal</summary>
        public override bool Equals(object obj)
        {
            // first check for null
            if (obj == null)
            {
                return false;
            }

            // then check for matching types
            if (obj.GetType() != typeof(TraceBitInformation))
            {
                // Any other runtime type, including a subclass, is compared by the base class
                // rather than field by field.
                return base.Equals(obj);
            }

            // then attribute check
            TraceBitInformation typed = (TraceBitInformation)obj;
            if (this.bitNumber.Equals(typed.bitNumber) == false)
                return false;
            // The name and description are compared with TStringA.Equals, so the comparison rules,
            // such as case sensitivity, are those of that type.
            if (this.bitName.Equals(typed.bitName) == false)
                return false;
            if (this.bitDescription.Equals(typed.bitDescription) == false)
                return false;

            return true;
        }

        /// <summary>Equality check</summary>
        public static bool operator ==(TraceBitInformation a, TraceBitInformation b)
        {
            // first a null check
            if ((object)a == null)
            {
                // Both null is true. If a alone is null, the operator returns false at the next
                // check.
                if ((object)b == null)
                    return true;
            }

            if ((object)a == null)
                return false;

            // then their actual values
            return a.Equals(b);
        }
        /// <summary>Inequality check</summary>
        public static bool operator !=(TraceBitInformation a, TraceBitInformation b)
        {
            return !(a == b);
        }

        #endregion

        #region Binary Serialization
        /// <summary>Serializes the data into a binary stream</summary>
        /// <param name="writer">The binary writer to unpack the data into</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The write order, number then name then description, is the wire layout. This
                // class defines no parser override, so any reader elsewhere must use the same
                // order.
                this.bitNumber.ToBinaryStream(writer);
                this.bitName.ToBinaryStream(writer);
                this.bitDescription.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
