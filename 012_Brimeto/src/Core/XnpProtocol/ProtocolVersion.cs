using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Core.XnpProtocol
{
	/// <summary>
	/// Protocol Version
	/// Point to Point 
	/// Message/ProtocolVersion/0
	/// 
	/// Sent from unit typically during power up for easy para÷/para++ detection.
	///	The message is not intended to be sent to the units, the version is fixed.
	///	The message is also not intended to actually configure or tell a unit version. 
	///
	/// Direction In
	/// Version 1.00
	/// </summary>
	/// <history>
	/// Version 1.00 created. 
	/// </history>

	[Data]

	class ProtocolVersion : DeviceValueType
	{
		/// <summary>
		/// Identifies this message on the wire and is returned by Type_Id.
		/// </summary>
		public const ushort TypeId = 45267;

		private TStringA versionTypeTag;
		private TU16 versionNumberId;


		public ProtocolVersion()
		{
			{versionTypeTag = new TStringA();versionNumberId = new TU16();}
		}

		public ProtocolVersion(TStringA versionTypeTag, TU16 versionNumberId)
		{
			{ this.versionTypeTag = versionTypeTag; this.versionNumberId = versionNumberId; }
		}

		#region Getters/Setters
		/// <summary>
		/// Get/Set VersionTypeTag
		/// </summary>
		/// <value>
		/// A string identifying the supported protocol. 
		/// This must be:
		/// para+ 
		/// para++
		/// Nomad_1
		/// @range 0..
		/// </value>
		public TStringA VersionTypeTag
		{
			get { return versionTypeTag; }
			set { versionTypeTag = value; }
		}
		/// <summary>
		/// Get/Set VersionNumberId
		/// </summary>
		/// <value>
		/// Protocol version, this value is divided by 100.
		/// @range 0..65535
		/// </value>
		public TU16 VersionNumberId
		{
			get { return versionNumberId; }
			set { versionNumberId = value; }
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
			// Every instance hashes to 0 so that instances equal by tag and number always share a
			// hash code.
			return 0;
		}
		#endregion GetHashCode

		#region Equals
		public override bool Equals(object obj)
		{
			// An object of another type is left to the default Equals method.
			if (obj == null) return false;
			// Only exact ProtocolVersion instances are compared by tag and number; other types go
			// to the base comparison.
			if (obj.GetType() != typeof (ProtocolVersion)) return base.Equals(obj);

			ProtocolVersion other = (ProtocolVersion) obj;

			if (!versionTypeTag.Equals(other.versionTypeTag)) return false;
			if (!versionNumberId.Equals(other.versionNumberId)) return false;

			return true;
		}

		#endregion Equals

		#region Operators
		// We have some operators that we also have to OverLoad.
		public static bool operator ==(ProtocolVersion a, ProtocolVersion b)
		{
			// the Equals method does all the work
			if (((object)a == null) || ((object)b == null))
			{
				// One or both sides are null here, so the result is true only when both are null.
				return (Object.ReferenceEquals(a, b));
			}

			return a.Equals(b);
		}

		public static bool operator !=(ProtocolVersion a, ProtocolVersion b)
		{
			return !(a == b);
		}
		#endregion Operators

		#region Public methods
		/// <summary>
		/// Serialize an instance of ProtocolVersion to the BinaryWriter
		/// </summary>
		/// <param name="writer">
		/// The BinaryWriter where the data should be sent</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The tag string is written before the number; ParseBinaryStream reads them in the
				// same order, and both must change together.
				versionTypeTag.ToBinaryStream(writer);
				versionNumberId.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Fill in the instance of ProtocolVersion with the data that was
		/// read from the BinaryReader
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="count"></param>
		public override void ParseBinaryStream(BinaryReader reader,
													   int count)
		{
			 try
			{
				 Globals.UnPack(reader, out versionTypeTag );
				 Globals.UnPack(reader, out versionNumberId );
				// Reached only after both fields were read; no check is made that the tag is one
				// of the listed values.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Failure is recorded before rethrowing, and a tag read before the exception stays
				// set.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion Public Methods
		#endregion Serialisation Methods
	}
}
