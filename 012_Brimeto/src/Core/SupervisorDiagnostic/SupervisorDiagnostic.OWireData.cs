/*
 * Carries a 64-bit address together with a blob of data as a DeviceValueType and writes the pair
 * to a binary stream. Equality compares Address first and then Data, and the == and != operators
 * handle nulls first and then call Equals. The TypeId constant and the Type_Id override hold the
 * same number and must change together.
 */
using System.Xml.Serialization;
using System;

namespace Brimeto.Core.SupervisorDiagnostic
{
    // **** THIS PART OF THE CODE WAS AUTOMATICALLY GENERATED AND DO NOT REQUIRES TO BE MODIFIED IN ANY WAY **** //
    #region CODE_GENERATED_REGION
    /// <summary>
    /// Data helper class. (SupervisorDiagnostic.OWireData)
    /// </summary>
    [Brimeto.Types.Data]
    internal class OWireData : Brimeto.Types.Devices.DeviceValueType
    {
        /// <summary>
        /// 0xFE02 is 65026 in decimal, the value Type_Id returns; keep them equal.
        /// </summary>
        public const System.UInt16 TypeId = 0xFE02;
        /// <summary>
        /// Fresh empty wrappers keep both fields non-null for Equals and ToBinaryStream.
        /// </summary>
        public OWireData()
        {
            this._Address = new Brimeto.Types.TU64();
            this._Data = new Brimeto.Types.TBlob();
        }
        
        /// <summary>
        /// Stores both arguments as given, without checks; a null leaves that field null.
        /// </summary>
        public OWireData(Brimeto.Types.TU64 address, Brimeto.Types.TBlob data)
        {
            this._Address = address;
            this._Data = data;
        }
        
        private Brimeto.Types.TU64 _Address;
        
        private Brimeto.Types.TBlob _Data;
        
        public Brimeto.Types.TU64 Address
        {
            get 
            {
                return this._Address;
            }
            set
            {
                this._Address = value;
            }
        }
        
        public Brimeto.Types.TBlob Data
        {
            get 
            {
                return this._Data;
            }
            set
            {
                this._Data = value;
            }
        }
        
        public override System.UInt16 Type_Id
        {
            get
            {
                return 65026;
            }
        }
        
        public override int GetHashCode()
        {
            return 0;
        }
        
        /// <summary>
        /// Returns false for null and uses the base comparison for any other runtime type,
        /// subclasses included. Otherwise it is true only when Address and then Data are equal,
        /// stopping at the first mismatch. Whether two blobs match by content rests on TBlob's own
        /// Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null))
            {
                return false;
            }
            if ((obj.GetType() != typeof(OWireData)))
            {
                return base.Equals(obj);
            }
            OWireData value = ((OWireData)(obj));
            if (this.Address.Equals(value.Address))
            {
                if (this.Data.Equals(value.Data))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Both null gives true, and a null left side alone gives false. Anything else goes to
        /// Equals, which rejects a null right side.
        /// </summary>
        public static bool operator ==(OWireData a, OWireData b)
        {
            if (((object)(a) == null))
            {
                if (((object)(b) == null))
                {
                    return true;
                }
            }
            if (((object)(a) == null))
            {
                return false;
            }
            return a.Equals(b);
        }
        
        public static bool operator !=(OWireData a, OWireData b)
        {
            return (!(a == b));
        }
        
        /// <summary>
        /// Writes Address before Data, so a reader must take them in that order. A failure is
        /// rethrown unchanged, and Address may already be written when it happens.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                this.Address.ToBinaryStream(writer);
                this.Data.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
    #endregion
    // **** THIS PART OF THE CODE WAS AUTOMATICALLY GENERATED AND DO NOT REQUIRES TO BE MODIFIED IN ANY WAY **** //
}
