using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Core.XnpProtocol
{
	/// <summary>
	/// Generic Error
	/// Point to Point 
	/// Message/GenericError/0
	/// 
	/// Sent if unable to decode incoming message.
	/// 
	/// Direction Bidirectional
	/// Version 1.00
	/// </summary>
	/// <history>
	/// Version 1.00 created. 
	/// </history>

	[Data]

	class GenericError : DeviceValueType
	{
		/// <summary>
		/// Identifies this message on the wire and is returned by Type_Id.
		/// </summary>
		public const ushort TypeId = 56178;

		private TU8 errorCode;
		private TStringA errorString;


		public GenericError()
		{
			errorCode = new TU8();
			errorString = new TStringA();
		}

		public GenericError(TU8 errorCode, TStringA errorString)
		{
			this.errorCode = errorCode;
			this.errorString = errorString;
		}

		#region Getters/Setters
		/// <summary>
		/// Get/Set ErrorCode
		/// </summary>
		/// <value>
		/// ErrorCode returned from unit
		/// @range 0..255
		/// </value>
		public TU8 ErrorCode
		{
			get { return errorCode; }
			set { errorCode = value; }
		}
		/// <summary>
		/// Get/Set ErrorString
		/// </summary>
		/// <value>
		/// Zero terminated String
		/// @range 0..
		/// </value>
		public TStringA ErrorString
		{
			get { return errorString; }
			set { errorString = value; }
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
			// A constant hash keeps equal instances in the same bucket, which the field-based
			// Equals requires, though every instance collides.
			return 0;
		}
		#endregion GetHashCode

		#region Equals
		public override bool Equals(object obj)
		{
			// An object of another type is left to the default Equals method.
			if (obj == null) return false;
			// Only exact GenericError instances are compared by error code and error string; other
			// types go to the base comparison.
			if (obj.GetType() != typeof (GenericError)) return base.Equals(obj);

			GenericError other = (GenericError) obj;

			if (!errorCode.Equals(other.errorCode)) return false;
			if (!errorString.Equals(other.errorString)) return false;

			return true;
		}

		#endregion Equals

		#region Operators
		// We have some operators that we also have to OverLoad.
		public static bool operator ==(GenericError a, GenericError b)
		{
			// the Equals method does all the work
			if (((object)a == null) || ((object)b == null))
			{
				// One or both sides are null here, so the result is true only when both are null.
				return (Object.ReferenceEquals(a, b));
			}

			return a.Equals(b);
		}

		public static bool operator !=(GenericError a, GenericError b)
		{
			return !(a == b);
		}
		#endregion Operators

		#region Public methods
		/// <summary>
		/// Serialize an instance of GenericError to the BinaryWriter
		/// </summary>
		/// <param name="writer">
		/// The BinaryWriter where the data should be sent</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The write order, code then string, must match the read order in
				// ParseBinaryStream or a round trip misreads the fields.
				errorCode.ToBinaryStream(writer);
				errorString.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Fill in the instance of GenericError with the data that was
		/// read from the BinaryReader
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="count"></param>
		public override void ParseBinaryStream(BinaryReader reader,
													   int count)
		{
			 try
			{
				 Globals.UnPack(reader, out errorCode );
				 Globals.UnPack(reader, out errorString );
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Failure is recorded before rethrowing; fields read before the exception keep
				// their new values.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion Public Methods
		#endregion Serialisation Methods
	}
}
