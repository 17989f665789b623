namespace DeviceMessages
{
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	using System;
	using System.ComponentModel;
	using System.IO;

	/// <summary>
	/// Stop flash operations Request
	/// </summary>
	[Request]
	internal class StopFlashRwRequest : DeviceRequest<StopFlashRwRequest>
	{
		/// <summary>
		/// Must equal StopFlashRwResponse.StopFlashRwCommandId (8) for the reply to pair with its
		/// request.
		/// </summary>
		public const byte StopFlashRwCommandId = 8;

		public StopFlashRwRequest()
		{
		}

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => StopFlashRwCommandId;

		/// <summary>
		/// Human readable name of this Method/Response
		/// </summary>
		public override string Func_Name => "StopFlashRw";

		public override byte Func_InterfaceId => 0x13;

		public override TU16 DefaultTimeOut => (TU16)(ushort)0;

		/// <summary>
		/// All Request messages need to declare a binary serializer so that the message will put
		/// itself into the byte stream.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			//NullMsg
		}

		/// <summary>
		/// All Request Messages must declare a binary de-serializer to parse the received
		/// message and create its object.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The stop request has no body, so parsing succeeds without reading anything,
				// whatever the count.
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
