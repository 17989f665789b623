/*
 * Holds one client's record: a 16-bit address, a name, an access level and a list of 16-bit device
 * addresses. An instance is either built empty, with the access level set to Locked, or filled
 * from the four values given. ParseBinaryStream fills the fields from a reader in a fixed order
 * and records whether parsing finished. Equality compares all four fields.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.XnpProtocol;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.WirelessNetworking;

namespace Brimeto.Core.Supervisor
{
	[Data]
    internal class ClientInfo : DeviceValueType
	{
		public const ushort TypeId = 0x8C81;

   
		/// <summary>
		/// Every field gets an empty value, so Equals can call into each field without a null check
		/// after default construction.
		/// </summary>
		public ClientInfo()
		{
		        _address = new TU16();
		        _name = new TStringA();
		        _accessLevel = InstrumentAccessLevel.Locked;
		        _registeredToDevices = new TArray<TU16>();
		}
		
		public ClientInfo(TU16 address, TStringA name, InstrumentAccessLevel accessLevel, TArray<TU16> registeredToDevices)
		{
		        _address = address;
		        _name = name;
		        _accessLevel = accessLevel;
		        _registeredToDevices = registeredToDevices;
		        
		}
		

        TU16 _address;
        public TU16 Address {
            get { return _address; }
            set { _address = value; }
       }

        TStringA _name;
        public TStringA Name {
            get { return _name; }
            set { _name = value; }
       }

        InstrumentAccessLevel _accessLevel;
        public InstrumentAccessLevel AccessLevel {
            get { return _accessLevel; }
            set { _accessLevel = value; }
       }

        TArray<TU16> _registeredToDevices;
        /// <summary>
        /// The getter and setter rely on conversions between TArray&lt;TU16&gt; and TU16[] that
        /// those types define.
        /// </summary>
        public TU16[] RegisteredToDevices {
            get { return _registeredToDevices; }
            set { _registeredToDevices = value; }
       }

		public override ushort Type_Id
		{
			get { return TypeId; }
		}
	
	
		/// <summary>
		/// Each instance hashes to 0, so equal instances always share a hash, as Equals requires.
		/// </summary>
		public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Only an object whose runtime type is exactly ClientInfo gets the field-by-field check.
        /// Any other type falls through to the base comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if(obj.GetType() == typeof(ClientInfo))
            {
                ClientInfo struct2 = (ClientInfo) obj;
                if (!_address.Equals(struct2._address)) return false;
                if (!_name.Equals(struct2._name)) return false;
                if (!_accessLevel.Equals(struct2._accessLevel)) return false;
                if (!_registeredToDevices.Equals(struct2._registeredToDevices)) return false;
                return true;
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// Two nulls are equal, and a null left side never equals anything else. A null right side
        /// reaches Equals, which returns false.
        /// </summary>
        public static bool operator == (ClientInfo a, ClientInfo b)
        {
            if(((object)a == null)&&((object)b == null)) return true;
            if((object)a == null) return false;
            return a.Equals(b);
        }

        public static bool operator != (ClientInfo a, ClientInfo b)
        {
            return !(a == b);
        }
		
		
		/// <summary>
		/// Fields are read in the order address, name, access level, device list. Any other order
		/// would misread the stream. On any exception Parsed becomes Failed and the exception is
		/// rethrown unchanged.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
        {
			try
			{
				Globals.UnPack(reader, out _address);
				Globals.UnPack(reader, out _name);
				// The access level is stored in the enum encoding used by CalrivoSerializeRoot, not
				// as a packed type.
				_accessLevel = (InstrumentAccessLevel)CalrivoSerializeRoot.ReadEnum<InstrumentAccessLevel>(reader);
				Globals.UnPack(reader, out _registeredToDevices);
				Parsed = ParsedStatus.Complete;
			} catch(Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			};
		}
		
	}
}
