/*
 * Holds a name, a 16-bit capability id and a 32-bit serial number, and writes them to a binary
 * stream as a DeviceValueType. Value equality compares all three fields, and the == and !=
 * operators handle nulls first and then call Equals. The TypeId constant and the Type_Id override
 * carry the same number, so they must change together. Serialization writes Name, CapabilityId and
 * then SerialNumber, and anything reading the bytes has to expect that order.
 */
using System.Xml.Serialization;
using System;

namespace Brimeto.Core.SupervisorDiagnostic
{
    // **** THIS PART OF THE CODE WAS AUTOMATICALLY GENERATED AND DO NOT REQUIRES TO BE MODIFIED IN ANY WAY **** //
    #region CODE_GENERATED_REGION
    /// <summary>
    /// Data helper class. (SupervisorDiagnostic.MissingInfo)
    /// </summary>
    [Brimeto.Types.Data]
    internal class MissingInfo : Brimeto.Types.Devices.DeviceValueType
    {
        /// <summary>
        /// 0xFE01 is 65025 in decimal, the value Type_Id returns; keep the two equal.
        /// </summary>
        public const System.UInt16 TypeId = 0xFE01;
        /// <summary>
        /// Starts each field as a fresh empty wrapper rather than null, so Equals and
        /// ToBinaryStream can reach every field straight after construction.
        /// </summary>
        public MissingInfo()
        {
            this._Name = new Brimeto.Types.TStringA();
            this._CapabilityId = new Brimeto.Types.TU16();
            this._SerialNumber = new Brimeto.Types.TU32();
        }
        
        /// <summary>
        /// Takes the three values as given, with no checks; a null argument leaves that field null.
        /// </summary>
        public MissingInfo(Brimeto.Types.TStringA name, Brimeto.Types.TU16 capabilityId, Brimeto.Types.TU32 serialNumber)
        {
            this._Name = name;
            this._CapabilityId = capabilityId;
            this._SerialNumber = serialNumber;
        }
        
        private Brimeto.Types.TStringA _Name;
        
        private Brimeto.Types.TU16 _CapabilityId;
        
        private Brimeto.Types.TU32 _SerialNumber;
        
        public Brimeto.Types.TStringA Name
        {
            get 
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        
        public Brimeto.Types.TU16 CapabilityId
        {
            get 
            {
                return this._CapabilityId;
            }
            set
            {
                this._CapabilityId = value;
            }
        }
        
        public Brimeto.Types.TU32 SerialNumber
        {
            get 
            {
                return this._SerialNumber;
            }
            set
            {
                this._SerialNumber = value;
            }
        }
        
        public override System.UInt16 Type_Id
        {
            get
            {
                return 65025;
            }
        }
        
        public override int GetHashCode()
        {
            return 0;
        }
        
        /// <summary>
        /// Returns false for null and defers to the base comparison when the runtime type is not
        /// exactly MissingInfo, subclasses included. Otherwise it is true only when Name,
        /// CapabilityId and SerialNumber all match, checked in that order and stopping at the first
        /// mismatch.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null))
            {
                return false;
            }
            if ((obj.GetType() != typeof(MissingInfo)))
            {
                return base.Equals(obj);
            }
            MissingInfo value = ((MissingInfo)(obj));
            if (this.Name.Equals(value.Name))
            {
                if (this.CapabilityId.Equals(value.CapabilityId))
                {
                    if (this.SerialNumber.Equals(value.SerialNumber))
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
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Two nulls are equal, and a null left side with a non-null right side gives false.
        /// Anything else goes to Equals, which returns false when only b is null.
        /// </summary>
        public static bool operator ==(MissingInfo a, MissingInfo b)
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
        
        public static bool operator !=(MissingInfo a, MissingInfo b)
        {
            return (!(a == b));
        }
        
        /// <summary>
        /// Writes only the three fields, in this order. An exception from any field is rethrown
        /// unchanged, and the fields before it may already be in the stream.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                this.Name.ToBinaryStream(writer);
                this.CapabilityId.ToBinaryStream(writer);
                this.SerialNumber.ToBinaryStream(writer);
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
