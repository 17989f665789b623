namespace DeviceMessages
{
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	using System;
	using System.ComponentModel;
	using System.IO;

	/// <summary>
	/// Flash write response
	/// </summary>
	[Response]
	internal class WriteFlashResponse : DeviceResponse<WriteFlashResponse>
	{
		/// <summary>
		/// Must equal WriteFlashRequest.WriteFlashCommandId (6) for the reply to pair with its
		/// request.
		/// </summary>
		public const byte WriteFlashCommandId = 6;

		public WriteFlashResponse()
		{
		}

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => WriteFlashCommandId;

		/// <summary>
		/// Human readable name of this Method/Response
		/// </summary>
		public override string Func_Name => "WriteFlash";

		public override byte Func_InterfaceId => 0x13;

		public override TU16 DefaultTimeOut => (TU16)(ushort)0;

		/// <summary>
		/// All Response messages need to declare a binary serializer so that the response object
		/// will put itself into the Response Event.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			//NullMsg
		}

		/// <summary>
		/// All Response Messages must declare a binary de-serializer to parse the received
		/// message and create its object.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The reply carries no payload, so nothing is read and the count is ignored.
				// Parsing is always complete unless the assignment throws.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Kept so every message type reports failure the same way.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
