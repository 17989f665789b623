namespace DeviceMessages
{
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	using System;
	using System.ComponentModel;
	using System.IO;

	/// <summary>
	/// Get Revision
	/// </summary>
	[Request]
	internal class GetRevisionRequest : DeviceRequest<GetRevisionRequest>
	{
		private FlashArea _flashArea;

		/// <summary>
		/// Must equal GetRevisionResponse.GetRevisionCommandId (9) for the reply to pair with its
		/// request.
		/// </summary>
		public const byte GetRevisionCommandId = 9;

		public GetRevisionRequest()
		{
			// With no argument, the request asks about the Boot area.
			this._flashArea = FlashArea.Boot;
		}

		public GetRevisionRequest(FlashArea flashArea)
		{
			this._flashArea = flashArea;
		}

		public FlashArea Area
		{
			get
			{
				return this._flashArea;
			}
			set
			{
				this._flashArea = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => GetRevisionCommandId;

		/// <summary>
		/// Human readable name of this Method/Response
		/// </summary>
		public override string Func_Name => "GetRevision";

		public override byte Func_InterfaceId => 0x13;

		public override TU16 DefaultTimeOut => (TU16)(ushort)0;

		/// <summary>
		/// All Request messages need to declare a binary serializer so that the message will put
		/// itself into the byte stream.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The area goes on the wire through the shared enum writer. Parsing must use the
				// matching ReadEnum so both sides agree on its width.
				CalrivoSerializeRoot.WriteEnum<FlashArea>(this._flashArea, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// All Request Messages must declare a binary de-serializer to parse the received
		/// message and create its object.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// ReadEnum's result is cast back to FlashArea. A value outside the enum's named
				// members is still stored as-is.
				this._flashArea = (FlashArea)CalrivoSerializeRoot.ReadEnum<FlashArea>(reader);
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
