namespace DeviceMessages
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	/// (Camera Service)<br/>
	/// Set exposure settings in the Image Acquistion Unit (IAU)
	/// </summary>
	[System.Obsolete]
	[Response]
	internal class SetExposureResponse : DeviceResponse<SetExposureResponse>
	{
		/// <summary>
		/// Response ID
		/// </summary>
		public const byte ResponseId = 2;

		#region Constructor.

		/// <summary>
		/// The reply carries no payload.
		/// </summary>
		public SetExposureResponse()
		{
		}

		#endregion


		#region Device Interface members.

		/// <summary>
		/// Whether this response is internal
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The function ID
		/// </summary>
		/// <value></value>
		public override byte Func_Id
		{
			get
			{
				// Must match SetExposureRequest's function id 2.
				return 2;
			}
		}

		/// <summary>
		/// The function name
		/// </summary>
		public override string Func_Name
		{
			get
			{
				return "SetExposure";
			}
		}

		/// <summary>
		/// The function interface ID
		/// </summary>
		public override byte Func_InterfaceId
		{
			get
			{
				return 0x27;
			}
		}

		/// <summary>
		/// Default timeout value depending on the driver implementation
		/// </summary>
		/// <value></value>
		public override TU16 DefaultTimeOut
		{
			get
			{
				// Default wait time out for this request is 0ms. If the value is set to 0, background transfer service
				// will assume the driver choose the default time out value depending on their implementation.
				UInt16 ret = 0;
				return ret;
			}
		}

		#endregion

		#region Serialization/deserialization.

		/// <summary>
		/// Serialisation
		/// </summary>
		/// <param name="writer">Binary writer.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		/// <summary>
		/// Deserialisation
		/// </summary>
		/// <param name="reader">Binary reader.</param>
		/// <param name="count">count of word to read</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// There is no payload to read, so parsing only records a full parse.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
