namespace DeviceMessages
{
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	using System;
	using System.ComponentModel;
	using System.IO;

	/// <summary>
	/// Flash read request
	/// </summary>
	[Request]
	internal class ReadFlashRequest : DeviceRequest<ReadFlashRequest>
	{
		private TU32 _baseAddress;

		private TU32 _readLength;

		/// <summary>
		/// Shared with ReadFlashResponse. The values 6, 7, 8 and 9 on interface 0x13 tell the flash
		/// commands apart.
		/// </summary>
		public const byte ReadFlashCommandId = 7;

		public ReadFlashRequest()
		{
			this._baseAddress = new TU32();

			this._readLength = new TU32();
		}

		public ReadFlashRequest(TU32 baseAddress, TU32 readLength)
		{
			this._baseAddress = baseAddress;

			this._readLength = readLength;
		}

		public TU32 BaseAddress
		{
			get
			{
				return this._baseAddress;
			}
			set
			{
				this._baseAddress = value;
			}
		}

		public TU32 ReadLength
		{
			get
			{
				return this._readLength;
			}
			set
			{
				this._readLength = value;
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
		/// All Request messages need to declare a binary serializer so that the message will put
		/// itself into the byte stream.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The base address is written before the length. The device reads the fields in
				// this order.
				this._baseAddress.ToBinaryStream(writer);
				this._readLength.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				// Rethrows unchanged, so a partly written stream is left for the caller to handle.
				throw;
			}
		}
	}
}
