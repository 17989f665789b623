/*
 * Holds one device's record: a type byte, a 16-bit address, a 32-bit serial number, a name and the
 * 16-bit addresses of its registered clients. Instances are built empty or from the five values
 * given. ToBinaryStream writes each field through that field's own serializer in declaration
 * order. Equality compares all five fields.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.WirelessNetworking;

namespace Brimeto.Core.Supervisor
{
	[Data]
    internal class DeviceInfo : DeviceValueType
	{
		public const ushort TypeId = 0x65;

   
		/// <summary>
		/// Each field starts as an empty instance so that Equals and ToBinaryStream never meet a
		/// null field after default construction.
		/// </summary>
		public DeviceInfo()
		{
		        _deviceType = new TU8();
		        _address = new TU16();
		        _serialNumber = new TU32();
		        _name = new TStringA();
		        _registeredClientsAddresses = new TArray<TU16>();
		}
		
		public DeviceInfo(TU8 deviceType, TU16 address, TU32 serialNumber, TStringA name, TArray<TU16> registeredClientsAddresses)
		{
		        _deviceType = deviceType;
		        _address = address;
		        _serialNumber = serialNumber;
		        _name = name;
		        _registeredClientsAddresses = registeredClientsAddresses;
		        
		}
		

        TU8 _deviceType;
        public TU8 DeviceType {
            get { return _deviceType; }
            set { _deviceType = value; }
       }

        TU16 _address;
        public TU16 Address {
            get { return _address; }
            set { _address = value; }
       }

        TU32 _serialNumber;
        public TU32 SerialNumber {
            get { return _serialNumber; }
            set { _serialNumber = value; }
       }

        TStringA _name;
        public TStringA Name {
            get { return _name; }
            set { _name = value; }
       }

        TArray<TU16> _registeredClientsAddresses;
        /// <summary>
        /// Exposed as TU16[] through the conversions defined between it and TArray&lt;TU16&gt;.
        /// </summary>
        public TU16[] RegisteredClientsAddresses {
            get { return _registeredClientsAddresses; }
            set { _registeredClientsAddresses = value; }
       }

		public override ushort Type_Id
		{
			get { return TypeId; }
		}
	
	
		public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Only an exact DeviceInfo runtime type is compared field by field. The first differing
        /// field returns false; any other type defers to the base class.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if(obj.GetType() == typeof(DeviceInfo))
            {
                DeviceInfo struct2 = (DeviceInfo) obj;
                if (!_deviceType.Equals(struct2._deviceType)) return false;
                if (!_address.Equals(struct2._address)) return false;
                if (!_serialNumber.Equals(struct2._serialNumber)) return false;
                if (!_name.Equals(struct2._name)) return false;
                if (!_registeredClientsAddresses.Equals(struct2._registeredClientsAddresses)) return false;
                return true;
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// A null left operand equals only another null. Otherwise the result is whatever Equals
        /// decides.
        /// </summary>
        public static bool operator == (DeviceInfo a, DeviceInfo b)
        {
            if(((object)a == null)&&((object)b == null)) return true;
            if((object)a == null) return false;
            return a.Equals(b);
        }

        public static bool operator != (DeviceInfo a, DeviceInfo b)
        {
            return !(a == b);
        }
		
		
		/// <summary>
		/// The write order is type, address, serial number, name, client list. A reader must take
		/// the fields in that same sequence.
		/// </summary>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			    _deviceType.ToBinaryStream(writer);
			    _address.ToBinaryStream(writer);
			    _serialNumber.ToBinaryStream(writer);
			    _name.ToBinaryStream(writer);
			    _registeredClientsAddresses.ToBinaryStream(writer);
			}
			catch(Exception) {
				// The exception is passed on untouched; no parse status is set on the writing
				// side.
				throw;
			};
		}
		
	}
}
