/*
 * Carries a flash write command (id 6, interface 0x13) made of a data blob, a 32-bit base address
 * and a 32-bit checksum. The default constructor starts each field at a new empty value. Parsing
 * fills the three fields from a reader and records the outcome in Parsed.
 */
namespace DeviceMessages
{
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	using System;
	using System.ComponentModel;
	using System.IO;

	/// <summary>
	/// Flash write request
	/// </summary>
	[Request]
	internal class WriteFlashRequest : DeviceRequest<WriteFlashRequest>
	{
		private TBlob _data;

		private TU32 _baseAddress;

		private TU32 _Csum;

		public const byte WriteFlashCommandId = 6;

		public WriteFlashRequest()
		{
			this._data = new TBlob();

			this._baseAddress = new TU32();

			this._Csum = new TU32();
		}

		/// <summary>
		/// Stores the given values as they are, without checking them.
		/// </summary>
		public WriteFlashRequest(TBlob data, TU32 baseAddress, TU32 csum)
		{
			this._data = data;

			this._baseAddress = baseAddress;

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

		public override byte Func_Id => WriteFlashCommandId;

		/// <summary>
		/// Human readable name of this Method/Response
		/// </summary>
		public override string Func_Name => "WriteFlash";

		public override byte Func_InterfaceId => 0x13;

		public override TU16 DefaultTimeOut => (TU16)(ushort)0;

		/// <summary>
		/// All Request Messages must declare a binary de-serializer to parse the received
		/// message and create its object.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Fields are read in a fixed order: data, then address, then checksum. Changing
				// the order would misread every field.
				Globals.UnPack(reader, out this._data);
				Globals.UnPack(reader, out this._baseAddress);
				Globals.UnPack(reader, out this._Csum);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Marks the message Failed before rethrowing. Fields read before the error keep
				// their new values, while the status shows the parse did not finish.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
