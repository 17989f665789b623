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
	[Response]
	internal class GetRevisionResponse : DeviceResponse<GetRevisionResponse>
	{
		private TU32 _revision;

		/// <summary>
		/// Must equal GetRevisionRequest.GetRevisionCommandId (9) for the reply to pair with its
		/// request.
		/// </summary>
		public const byte GetRevisionCommandId = 9;

		public GetRevisionResponse()
		{
			this._revision = new TU32();
		}

		public GetRevisionResponse(TU32 revision)
		{
			this._revision = revision;
		}

		public TU32 Revision
		{
			get
			{
				return this._revision;
			}
			set
			{
				this._revision = value;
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
		/// All Response messages need to declare a binary serializer so that the response object
		/// will put itself into the Response Event.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The reply body is only the revision number, so the write here and the read in
				// ParseBinaryStream must stay symmetric.
				this._revision.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// All Response Messages must declare a binary de-serializer to parse the received
		/// message and create its object.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Exactly one TU32 is read, and the count argument is not checked against it.
				Globals.UnPack(reader, out this._revision);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// The revision keeps whatever value it held before parsing failed.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
