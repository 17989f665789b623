/*
 * Holds a device description string and two 32-bit codes as a serializable data value. Equality
 * compares all three fields, and the binary form writes them one after another in field order.
 */
using System;
using Brimeto.Types.Devices;
using Brimeto.Types;

namespace DeviceMessages
{
    [Data]
    internal class DeviceIdentity : DeviceValueType
    {

        private TStringA _deviceInfo;
        private TU32 _idCode;
        private TU32 _userCode;

        public const ushort DeviceIdentityTypeId = 12803;

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceIdentity()
        {
            // The parameterless constructor gives a "None" description and zero codes, so a
            // default instance has non-null fields for Equals and ToBinaryStream to use.
            this._deviceInfo = new TStringA( "None" );
            this._idCode = new TU32(0x00000000);
            this._userCode = new TU32(0x00000000);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceInfo">Device description</param>
        /// <param name="idCode">Manufacturer Identification Code</param>
        /// <param name="userCode">Device Identification Code</param>
        public DeviceIdentity(TStringA deviceInfo, TU32 idCode, TU32 userCode)
        {
            this._deviceInfo = deviceInfo;
            this._idCode = idCode;
            this._userCode = userCode;
        }

        /// <summary>
        /// Device description
        /// </summary>
        public TStringA DeviceInfo
        {
            get { return _deviceInfo; }
            set { _deviceInfo = value; }
        }

        /// <summary>
        /// Manufacturer Identification Code
        /// </summary>
        public TU32 IdCode
        {
            get { return _idCode; }
            set { _idCode = value; }
        }

        /// <summary>
        /// Device Identification Code
        /// </summary>
        public TU32 UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }

        /// <summary>
        /// Returns the Type ID of this object.
        /// </summary>
        public override ushort Type_Id
        {
            // 0x3203 is 12803, the same value as DeviceIdentityTypeId, so the constant and this
            // literal must change together.
            get { return (ushort)0x3203; }
        }

        public override int GetHashCode()
        {
            // A constant hash stays consistent with Equals for any field values, including values
            // changed later through the setters.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Only the exact type is compared field by field, so a derived instance falls back to
            // base.Equals.
            if (obj.GetType() == typeof(DeviceIdentity))
            {
                DeviceIdentity objDeviceIdentity = (DeviceIdentity) obj;
                if(! _deviceInfo.Equals(objDeviceIdentity._deviceInfo)) return false;

                    if(! _idCode.Equals(objDeviceIdentity._idCode)) return false;

                    if(! _userCode.Equals(objDeviceIdentity._userCode)) return false;

                    return true;
            }
            else
                return base.Equals(obj);
        }

        public static bool operator ==(DeviceIdentity a, DeviceIdentity b)
        {
            // The casts to object keep these null checks from calling this operator again. Two
            // nulls are equal, and a null left operand with a non-null right is not.
            if (((object)a == null) && ((object)b == null)) return true;
            if ((object)a == null) return false;
            // A non-null left operand with a null right gives false, because Equals rejects null.
            return a.Equals(b);
        }

        public static bool operator !=(DeviceIdentity a, DeviceIdentity b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Writes the objects value to a binary stream
        /// </summary>
        /// <param name="writer">Stream to write to</param>        
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The write order description, IdCode, UserCode fixes the byte layout, so any
                // reader must consume the fields in the same order.
                _deviceInfo.ToBinaryStream(writer);
                _idCode.ToBinaryStream(writer);
                _userCode.ToBinaryStream(writer);
            }
            catch (Exception exception)
            {
                throw;
            }
        }

    }
}
