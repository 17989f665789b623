/*
 * Describes one network adapter: an ANSI name, a wide friendly name and description, a byte array,
 * and four 32-bit values for address, mask, gateway and flags. The default constructor gives every
 * field a new instance so none starts as null, while the initializing constructor stores the
 * references it is given. Equals compares all eight fields in declaration order and stops at the
 * first mismatch. ToBinaryStream and ParseBinaryStream write and read the eight fields in that
 * same fixed order with no tags between them, so the two methods must change together.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.SupervisorDiagnostic
{
    [Brimeto.Types.Data]
    internal class NetworkAdapterInfo : DeviceValueType
	{

#region Private Storage

		private TStringA _name;
		private TStringW _friendlyName;
		private TStringW _description;
		private TArray<TU8> _mediaAccessControl;
		private TU32 _tcpIpAddress;
		private TU32 _tcpIpMask;
		private TU32 _gateway;
		private TU32 _flags;


#endregion
#region Default Constructor
		public NetworkAdapterInfo()
		{
			_name = new TStringA();
			_friendlyName = new TStringW();
			_description = new TStringW();
			_mediaAccessControl = new TArray<TU8>();
			_tcpIpAddress = new TU32();
			_tcpIpMask = new TU32();
			_gateway = new TU32();
			_flags = new TU32();
		}
#endregion

#region Construction with Initialization
		public NetworkAdapterInfo(TStringA name, TStringW friendlyName, TStringW description, TArray<TU8> mediaAccessControl, TU32 tcpIpAddress, TU32 tcpIpMask, TU32 gateway, TU32 flags)
		{
			_name = name;
			_friendlyName = friendlyName;
			_description = description;
			_mediaAccessControl = mediaAccessControl;
			_tcpIpAddress = tcpIpAddress;
			_tcpIpMask = tcpIpMask;
			_gateway = gateway;
			_flags = flags;
		}
#endregion
#region New Properties
		public TStringA Name
		{

			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}

		}
		public TStringW FriendlyName
		{

			get
			{
				return _friendlyName;
			}
			set
			{
				_friendlyName = value;
			}

		}
		public TStringW Description
		{

			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}

		}
		/// <summary>
		/// The property exposes the stored TArray as a plain TU8[] and takes one back through
		/// explicit conversions between the two types. Equals and the binary methods work on the
		/// TArray field itself.
		/// </summary>
		public TU8[] MediaAccessControl
		{

			get
			{
				return (TU8[])_mediaAccessControl;
			}
			set
			{
				_mediaAccessControl = (TArray<TU8>)value;
			}

		}
		public TU32 TcpIpAddress
		{

			get
			{
				return _tcpIpAddress;
			}
			set
			{
				_tcpIpAddress = value;
			}

		}
		public TU32 TcpIpMask
		{

			get
			{
				return _tcpIpMask;
			}
			set
			{
				_tcpIpMask = value;
			}

		}
		public TU32 Gateway
		{

			get
			{
				return _gateway;
			}
			set
			{
				_gateway = value;
			}

		}
		public TU32 Flags
		{

			get
			{
				return _flags;
			}
			set
			{
				_flags = value;
			}

		}
		#endregion

		public override UInt16 Type_Id
		{
			get { return TypeId; }
		}
		public const UInt16 TypeId = 0xFE05;


		/// <summary>
		/// A constant hash keeps equal instances hashing alike, but it puts every instance in the
		/// same bucket of a hash-based collection.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}



		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			if (obj.GetType() != typeof(NetworkAdapterInfo))
				return base.Equals(obj);

			NetworkAdapterInfo other = (NetworkAdapterInfo)obj;

			if (!_name.Equals((object)other._name))
				return false;

			if (!_friendlyName.Equals((object)other._friendlyName))
				return false;

			if (!_description.Equals((object)other._description))
				return false;

			// Unlike the other fields, the array field is passed to Equals without a cast to
			// object, so the overload that runs depends on the Equals members TArray declares.
			if (!_mediaAccessControl.Equals(other._mediaAccessControl))
				return false;

			if (!_tcpIpAddress.Equals((object)other._tcpIpAddress))
				return false;

			if (!_tcpIpMask.Equals((object)other._tcpIpMask))
				return false;

			if (!_gateway.Equals((object)other._gateway))
				return false;

			if (!_flags.Equals((object)other._flags))
				return false;

			return true;
		}
		/// <summary>
		/// Two null references are equal, and a null against a non-null is not. Any other pair goes
		/// to Equals, so == and != give field-wise results.
		/// </summary>
		public static bool operator ==(NetworkAdapterInfo a, NetworkAdapterInfo b)
		{
			if ((object)a == null)
				return (object)b == null;

			return a.Equals((object)b);
		}
		public static bool operator !=(NetworkAdapterInfo a, NetworkAdapterInfo b)
		{

			return !(a == b);
		}
#region Binary Stream Operators
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				_name.ToBinaryStream (writer);
				_friendlyName.ToBinaryStream (writer);
				_description.ToBinaryStream (writer);
				_mediaAccessControl.ToBinaryStream (writer);
				_tcpIpAddress.ToBinaryStream (writer);
				_tcpIpMask.ToBinaryStream (writer);
				_gateway.ToBinaryStream (writer);
				_flags.ToBinaryStream (writer);
			}
			catch(Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Each UnPack replaces its field from the reader in the order ToBinaryStream wrote it. If
		/// a read throws, the fields before it keep their new values, Parsed becomes Failed, and
		/// the exception passes to the caller.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TStringA>(reader, out _name);
				Globals.UnPack<TStringW>(reader, out _friendlyName);
				Globals.UnPack<TStringW>(reader, out _description);
				Globals.UnPack<TArray<TU8>>(reader, out _mediaAccessControl);
				Globals.UnPack<TU32>(reader, out _tcpIpAddress);
				Globals.UnPack<TU32>(reader, out _tcpIpMask);
				Globals.UnPack<TU32>(reader, out _gateway);
				Globals.UnPack<TU32>(reader, out _flags);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion


	}
}
