using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Core.XnpProtocol
{
	/// <summary>
	/// 	Router Message
	/// 	Point to Point 
	/// 	Message/RouterMessage/0
	/// 
	/// 	This message is used to route information to a NP-Node
	/// 	It contains the information about the package that is routed
	/// 	as well as the information about where the package is to be routed.
	/// 
	/// 	The sub address field is field is only used when Base Connected
	/// 	and when the Base is connected the field has to have a value.
	/// 	In other cases the field is optional.
	/// 
	/// 	Direction Out
	/// 	Version 1.00
	/// </summary>
	/// <history>
	/// Version 1.00 created. 
	/// </history>

	[Data]
	class RouterMessage : DeviceValueType
	{
		/// <summary>
		/// Identifies this message on the wire and is returned by Type_Id; it must stay distinct
		/// from the ids of the other message types.
		/// </summary>
		public const ushort TypeId = 62684;
		private RouterPackageId routerPackageId;
		private TU16 address;
		private TU8 subAddress;


		public RouterMessage()
		{
			routerPackageId = RouterPackageId.None;
			{address = new TU16(0);subAddress = new TU8();}
		}

		public RouterMessage(RouterPackageId routerPackageId, TU16 address, TU8 subAddress)
		{
			this.routerPackageId = routerPackageId;
			{ this.address = address; this.subAddress = subAddress; }
		}

		#region Getters/Setters
		/// <summary>
		/// Get/Set RouterPackageId
		/// </summary>
		/// <value>
		/// The identity of the package that is routed.
		/// @range 0..65535
		/// </value>
		public RouterPackageId RouterPackageId
		{
			get { return routerPackageId; }
			set { routerPackageId = value; }
		}
		/// <summary>
		/// Get/Set Address
		/// </summary>
		/// <value>
		/// Unit Address
		/// @range 0..65535
		/// </value>
		public TU16 Address
		{
			get { return address; }
			set { address = value; }
		}
		/// <summary>
		/// Get/Set SubAddress
		/// </summary>
		/// <value>
		/// In Base Connected modes, this field is used by the Gateway
		/// ALP to identify the connection the message is to be routed through.
		/// Not used at units.
		/// @range 0..255
		/// </value>
		public TU8 SubAddress
		{
			get { return subAddress; }
			set { subAddress = value; }
		}
		#endregion

		#region Serialisation Methods

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		#region HashCode
		public override int GetHashCode()
		{
			// Every instance hashes to 0, so hash-based collections still honour the value-based
			// Equals below, at the cost of all entries sharing one bucket.
			return 0;
		}
		#endregion GetHashCode

		#region Equals
		public override bool Equals(object obj)
		{
			// An object of another type is left to the default Equals method.
			if (obj == null) return false;
			// Only an exact RouterMessage is compared field by field; a derived type or any other
			// object falls through to the base comparison.
			if (obj.GetType() != typeof (RouterMessage)) return base.Equals(obj);

			RouterMessage other = (RouterMessage) obj;

			if (!routerPackageId.Equals(other.routerPackageId)) return false;
			if (!address.Equals(other.address)) return false;
			if (!subAddress.Equals(other.subAddress)) return false;

			return true;
		}

		#endregion Equals

		#region Operators
		// We have some operators that we also have to OverLoad.
		public static bool operator ==(RouterMessage a, RouterMessage b)
		{
			// the Equals method does all the work
			if (((object)a == null) || ((object)b == null))
			{
				// Reached when at least one side is null: two nulls are equal, one null and one
				// instance are not, and Equals is never called on null.
				return (Object.ReferenceEquals(a, b));
			}

			return a.Equals(b);
		}

		public static bool operator !=(RouterMessage a, RouterMessage b)
		{
			return !(a == b);
		}
		#endregion Operators


		#region Public methods
		/// <summary>
		/// Fill in the instance of RouterMessage with the data that was
		/// read from the BinaryReader
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="count"></param>
		public override void ParseBinaryStream(BinaryReader reader,
													   int count)
		{
			 try
			{
				 // Field order here is the wire order: package id, then address, then sub address.
				 // A writer for this message must keep the same order.
				 routerPackageId = (RouterPackageId)CalrivoSerializeRoot.ReadEnum<RouterPackageId>(reader);
				 Globals.UnPack(reader, out address );
				 Globals.UnPack(reader, out subAddress );
				// Marked complete only after all three fields were read; a partial read leaves the
				// fields already read in place.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// The status is recorded as failed before the exception is rethrown, so the caller
				// sees both the failure state and the original error.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion Public Methods
		#endregion Serialisation Methods
	}
}
