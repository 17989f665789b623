namespace DeviceMessages
{
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	using System;
	using System.ComponentModel;
	using System.IO;

	/// <summary>
	/// Flash read response
	/// </summary>
	[Response]
	internal class ReadFlashResponse : DeviceResponse<ReadFlashResponse>
	{
		private TBlob _data;

		private TU32 _Csum;

		/// <summary>
		/// Must equal ReadFlashRequest.ReadFlashCommandId (7) for the reply to pair with its
		/// request.
		/// </summary>
		public const byte ReadFlashCommandId = 7;

		public ReadFlashResponse()
		{
			this._data = new TBlob();

			this._Csum = new TU32();
		}

		public ReadFlashResponse(TBlob data, TU32 csum)
		{
			this._data = data;

			this._Csum = csum;
		}

		public TBlob Data
		{
			get
			{
				return this._data;
			}
			set
			{
				this._data = value;
			}
		}

		public TU32 Csum
		{
			get
			{
				return this._Csum;
			}
			set
			{
				this._Csum = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => ReadFlashCommandId;

		/// <summary>
		/// Human readable name of this Method/Response
		/// </summary>
		public override string Func_Name => "ReadFlash";

		public override byte Func_InterfaceId => 0x13;

		public override TU16 DefaultTimeOut => (TU16)(ushort)0;

		/// <summary>
		/// All Response messages need to declare a binary serializer so that the response object
		/// will put itself into the Response Event.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Data is written before its checksum. This keeps the same data-then-checksum
				// order as the write request's trailing fields.
				this._data.ToBinaryStream(writer);
				this._Csum.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				// Rethrows unchanged, so a partly written stream is left for the caller to handle.
				throw;
			}
		}
	}
}
