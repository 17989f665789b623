/*
 * Defines the request and response messages for a set of flash-memory commands that all use
 * interface id 35: status query, delete, write, reboot, delete-and-reboot and checksum. Apart from
 * GetStatus, which has a response class only, each command is a request class paired with a
 * response class. The paired classes repeat the same CommandId, Func_Name, interface id and
 * default timeout, so a change to one must be copied to the other. GetStatusResponse,
 * DeleteRequest, GetCheckSumRequest and GetCheckSumResponse write their fields in a fixed order in
 * ToBinaryStream and read them back in that order in ParseBinaryStream. ParseBinaryStream sets
 * Parsed to Complete on success, or to Failed before rethrowing.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
#region GetStatus

	/// <summary>
	/// Reply to GetStatus carrying the maximum block size, flash layout, active binary and firmware
	/// version; its wire layout is those four fields in that sequence.
	/// </summary>
	[Response()]
	internal class GetStatusResponse : DeviceResponse<GetStatusResponse>
	{
		#region - Constructors -

		/// <summary>
		/// Fills every field, so a newly built response can be serialized without a separate setup
		/// step; the enum defaults are flMemSingleBlockExe and bActiveExe.
		/// </summary>
		public GetStatusResponse() : base() {
			m_MaxBlockSize    = new TU32();
			m_FlashMemoryLayout   = FlashMemoryLayout.flMemSingleBlockExe;
			m_ActiveBinary   = ActiveBinary.bActiveExe;
			m_FirmwareVersion = new TStringA();
		}

		/// <summary>
		/// Stores the four arguments as given, with no validation.
		/// </summary>
		public GetStatusResponse(TU32 maxBlockSize, FlashMemoryLayout flashMemoryLayout, ActiveBinary activeBinary, TStringA firmwareVersion) : base() {
			m_MaxBlockSize    = maxBlockSize;
			m_FlashMemoryLayout   = flashMemoryLayout;
			m_ActiveBinary   = activeBinary;
			m_FirmwareVersion = firmwareVersion;
		}

		#endregion

		#region - Properties -
	
		TU32 m_MaxBlockSize;
		public TU32 MaxBlockSize {
			get { return m_MaxBlockSize; }
			set { m_MaxBlockSize = value; }
			}

		FlashMemoryLayout m_FlashMemoryLayout;
		public FlashMemoryLayout FlashMemoryLayout {
			get { return m_FlashMemoryLayout; }
			set { m_FlashMemoryLayout = value; }
			}

		ActiveBinary m_ActiveBinary;
		public ActiveBinary ActiveBinary {
			get { return m_ActiveBinary; }
			set { m_ActiveBinary = value; }
			}

		TStringA m_FirmwareVersion;
		public TStringA FirmwareVersion {
			get { return m_FirmwareVersion; }
			set { m_FirmwareVersion = value; }
			}

		#endregion

		#region - DeviceResponse overrides -
	
		/// <summary>
		/// The DefaultValue attribute states the same false that the getter returns, so code
		/// reading the attribute and code reading the property agree.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		/// <summary>
		/// Public constant so callers can use the command number without an instance; Func_Id
		/// returns it.
		/// </summary>
		public const byte CommandId = 1;
		public override byte Func_Id { get { return CommandId; } }

		public override String Func_Name { get { return "GetStatus"; } }

		/// <summary>
		/// Interface id 35 is shared by every message class in this file.
		/// </summary>
		public override byte Func_InterfaceId { get { return 35; } }

		public override TU16 DefaultTimeOut { get { return (ushort)0; } }

		#endregion

		#region - DeviceResponse implementations -

		/// <summary>
		/// Writes MaxBlockSize, FlashMemoryLayout, ActiveBinary and FirmwareVersion in that order;
		/// ParseBinaryStream reads them in the same order, so reordering one side requires
		/// reordering the other.
		/// </summary>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				m_MaxBlockSize.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum(m_FlashMemoryLayout, writer);
				CalrivoSerializeRoot.WriteEnum(m_ActiveBinary, writer);
				m_FirmwareVersion.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				// Rethrows with the original stack trace; any bytes already written stay in the
				// writer, so a failure can leave a partial message in the stream.
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader,int count)
		{
			try
			{
				// Each read consumes bytes from reader, so the order of these four statements is
				// the wire format; if a read throws, fields read earlier keep their new values and
				// later fields are unchanged.
				Globals.UnPack(reader, out m_MaxBlockSize);
				m_FlashMemoryLayout = (FlashMemoryLayout)CalrivoSerializeRoot.ReadEnum<FlashMemoryLayout>(reader);
				m_ActiveBinary = (ActiveBinary)CalrivoSerializeRoot.ReadEnum<ActiveBinary>(reader);
				Globals.UnPack(reader, out m_FirmwareVersion);
				// Reached only after all four reads succeed.
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				// Marks the message as failed before rethrowing, so code that catches the
				// exception can still check the outcome on Parsed.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
#endregion
#region Delete

	/// <summary>
	/// Asks the device to erase a flash area; its only payload is the FlashArea enum.
	/// </summary>
	[Request()]
	internal class DeleteRequest : DeviceRequest<DeleteRequest>
	{
		#region - Constructors -

		/// <summary>
		/// With no argument, the target defaults to FlashArea.fAll.
		/// </summary>
		public DeleteRequest() : base() {
			m_FlashArea   = FlashArea.fAll;
		}

		public DeleteRequest(FlashArea flashArea) : base() {
			m_FlashArea   = flashArea;
		}

		#endregion

		#region - Properties -
	
		FlashArea m_FlashArea;
		public FlashArea FlashArea {
			get { return m_FlashArea; }
			set { m_FlashArea = value; }
			}

		#endregion

		#region - DeviceRequest overrides -
	
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		/// <summary>
		/// Equal to DeleteResponse.CommandId (both 2); the response class also repeats the same
		/// name, interface id and timeout.
		/// </summary>
		public const byte CommandId = 2;
		public override byte Func_Id { get { return CommandId; } }

		public override String Func_Name { get { return "Delete"; } }

		public override byte Func_InterfaceId { get { return 35; } }

		/// <summary>
		/// 10000 here and in DeleteResponse is the only non-zero default timeout in this file;
		/// change both together.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (ushort)10000; } }

		#endregion

		#region - DeviceRequest implementations -

		/// <summary>
		/// The payload is the single FlashArea value, and ParseBinaryStream below reads the same
		/// value back.
		/// </summary>
		public override void ToBinaryStream(System.IO.BinaryWriter writer) {
			try {
				CalrivoSerializeRoot.WriteEnum(m_FlashArea, writer);
				}
			catch (System.Exception) {
				throw;
				}
			}

		public override void ParseBinaryStream(System.IO.BinaryReader reader,int count)
		{
			try {
				m_FlashArea = (FlashArea)CalrivoSerializeRoot.ReadEnum<FlashArea>(reader);
				Parsed = ParsedStatus.Complete;
				}
			catch (System.Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
				}
		}

		#endregion
		}

#endregion
#region DeleteResponse

	/// <summary>
	/// Reply to Delete with an empty payload: nothing is written, and parsing consumes no bytes.
	/// </summary>
	[Response]
	internal class DeleteResponse : DeviceResponse<DeleteResponse>
	{

#region - Constructors -

		public DeleteResponse() : base() {
			}

#endregion

#region - DeviceResponse overrides -

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public const byte CommandId = 2;
		public override byte Func_Id { get { return CommandId; } }

		public override String Func_Name { get { return "Delete"; } }

		public override byte Func_InterfaceId { get { return 35; } }

		public override TU16 DefaultTimeOut { get { return (ushort)10000; } }
#endregion

#region - DeviceResponse handlers -

		public override void ToBinaryStream(System.IO.BinaryWriter writer) {
			}

		public override void ParseBinaryStream(System.IO.BinaryReader reader,int count) {
			try {
				// No statement inside the try can throw, so parsing always ends as Complete.
				Parsed = ParsedStatus.Complete;
				}
			catch (System.Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
				}
		}
#endregion
	}

#endregion

#region Write data

	/// <summary>
	/// Holds a data blob, base address, checksum and target FlashArea for command 3.
	/// </summary>
	[Request()]
	internal class WriteRequest : DeviceRequest<WriteRequest>
	{
		#region - Constructors -

		/// <summary>
		/// Builds empty TBlob and TU32 values and targets fAll, so every property has a value on a
		/// new instance.
		/// </summary>
		public WriteRequest() : base() {
			m_Data = new TBlob();
			m_BaseAddress = new TU32();
			m_Csum = new TU32();
			m_FlashArea   = FlashArea.fAll;
		}
	
		public WriteRequest(TBlob data, TU32 baseAddress, TU32 csum, FlashArea flashArea) : base() {
			m_Data = data;
			m_BaseAddress = baseAddress;
			m_Csum = csum;
			m_FlashArea   = flashArea;
		}

		#endregion

		#region - Properties -
	
		TBlob m_Data;
		public TBlob Data {
			get { return m_Data; }
			set { m_Data = value; }
			}

		TU32 m_BaseAddress;
		public TU32 BaseAddress {
			get { return m_BaseAddress; }
			set { m_BaseAddress = value; }
			}

		TU32 m_Csum;
		/// <summary>
		/// Backed by m_Csum; the property name and the field name differ.
		/// </summary>
		public TU32 Checksum {
			get { return m_Csum; }
			set { m_Csum = value; }
			}

		FlashArea m_FlashArea;
		public FlashArea FlashArea {
			get { return m_FlashArea; }
			set { m_FlashArea = value; }
			}

		#endregion

		#region - DeviceRequest overrides -
	
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public const byte CommandId = 3;
		public override byte Func_Id { get { return CommandId; } }

		public override String Func_Name { get { return "Write"; } }

		public override byte Func_InterfaceId { get { return 35; } }

		public override TU16 DefaultTimeOut { get { return (ushort)0; } }
#endregion
		}
#endregion

#region WriteResponse

	/// <summary>
	/// Empty reply to Write that uses the same CommandId 3, name and timeout as WriteRequest.
	/// </summary>
	[Response()]
	internal class WriteResponse : DeviceResponse<WriteResponse>
	{
		#region - Constructors -

		public WriteResponse() : base() {
			}

		#endregion

#region - DeviceResponse overrides -

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public const byte CommandId = 3;
		public override byte Func_Id { get { return CommandId; } }

		public override String Func_Name { get { return "Write"; } }

		public override byte Func_InterfaceId { get { return 35; } }

		public override TU16 DefaultTimeOut { get { return (ushort)0; } }
#endregion

#region - DeviceResponse handlers -

		public override void ToBinaryStream(System.IO.BinaryWriter writer) {
			}

		/// <summary>
		/// Reads nothing and always ends as Complete, because the payload is empty.
		/// </summary>
		public override void ParseBinaryStream(System.IO.BinaryReader reader,int count) {
			try {
				Parsed = ParsedStatus.Complete;
				}
			catch (System.Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
				}
		}
#endregion
	}

#endregion

#region Reboot

	/// <summary>
	/// Reboot command with no payload: ToBinaryStream writes nothing, and ParseBinaryStream reads
	/// nothing before setting Complete.
	/// </summary>
	[Request()]
	internal class RebootRequest : DeviceRequest<RebootRequest>
	{
		#region - Constructors -

		public RebootRequest() : base() {
		}

		#endregion
		
		#region - DeviceRequest overrides -
	
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public const byte CommandId = 4;
		public override byte Func_Id { get { return CommandId; } }

		public override String Func_Name { get { return "Reboot"; } }

		public override byte Func_InterfaceId { get { return 35; } }

		public override TU16 DefaultTimeOut { get { return (ushort)0; } }

		#endregion

		#region - DeviceRequest implementations -

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader,int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
#endregion
#region RebootResponse

	/// <summary>
	/// Empty reply that shares CommandId 4, name and timeout with RebootRequest.
	/// </summary>
	[Response()]
	internal class RebootResponse : DeviceResponse<RebootResponse>
	{
		#region - Constructors -
			public RebootResponse() : base() {
		}
		#endregion
		
		#region - DeviceResponse overrides -
	
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public const byte CommandId = 4;
		public override byte Func_Id { get { return CommandId; } }

		public override String Func_Name { get { return "Reboot"; } }

		public override byte Func_InterfaceId { get { return 35; } }

		public override TU16 DefaultTimeOut { get { return (ushort)0; } }

		#endregion

		#region - DeviceResponse implementations -

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader,int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
#endregion

#region DeleteAndReboot

	/// <summary>
	/// Command 5 with no payload; unlike DeleteRequest, it carries no FlashArea, so no area can be
	/// selected.
	/// </summary>
	[Request()]
	internal class DeleteAndRebootRequest : DeviceRequest<DeleteAndRebootRequest>
	{
		#region - Constructors -

		public DeleteAndRebootRequest() : base() {
		}

		#endregion
		
		#region - DeviceRequest overrides -
	
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public const byte CommandId = 5;
		public override byte Func_Id { get { return CommandId; } }

		public override String Func_Name { get { return "DeleteAndReboot"; } }

		public override byte Func_InterfaceId { get { return 35; } }

		public override TU16 DefaultTimeOut { get { return (ushort)0; } }

		#endregion

		#region - DeviceRequest implementations -

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader,int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
#endregion
#region DeleteAndRebootResponse

	/// <summary>
	/// Empty reply that shares CommandId 5 and name with DeleteAndRebootRequest.
	/// </summary>
	[Response()]
	internal class DeleteAndRebootResponse : DeviceResponse<DeleteAndRebootResponse>
	{
		#region - Constructors -

		public DeleteAndRebootResponse() : base() {
		}
		#endregion
		
		#region - DeviceResponse overrides -
	
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public const byte CommandId = 5;
		public override byte Func_Id { get { return CommandId; } }

		public override String Func_Name { get { return "DeleteAndReboot"; } }

		public override byte Func_InterfaceId { get { return 35; } }

		public override TU16 DefaultTimeOut { get { return (ushort)0; } }

		#endregion

		#region - DeviceResponse implementations -

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader,int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
#endregion

#region GetFlashMemoryCSum

	/// <summary>
	/// Asks for a checksum over one FlashArea; it is serialized exactly like DeleteRequest, as a
	/// single enum, and differs only in CommandId 6, name and timeout.
	/// </summary>
	[Request()]
	internal class GetCheckSumRequest : DeviceRequest<GetCheckSumRequest>
	{
		#region - Constructors -

		public GetCheckSumRequest() : base()
		{
			// Defaults to fAll, the same default as DeleteRequest.
			m_FlashArea = FlashArea.fAll;
		}

		public GetCheckSumRequest(FlashArea flashArea) : base()
		{
			m_FlashArea = flashArea;
		}

		#endregion

		#region - Properties -

		FlashArea m_FlashArea;
		public FlashArea FlashArea
		{
			get { return m_FlashArea; }
			set { m_FlashArea = value; }
		}

		#endregion

		#region - DeviceRequest overrides -

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public const byte CommandId = 6;
		public override byte Func_Id { get { return CommandId; } }

		public override String Func_Name { get { return "GetCheckSum"; } }

		public override byte Func_InterfaceId { get { return 35; } }

		public override TU16 DefaultTimeOut { get { return (ushort)0; } }

		#endregion

		#region - DeviceRequest implementations -

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum(m_FlashArea, writer);
			}
			catch (System.Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader,int count)
		{
			try
			{
				m_FlashArea = (FlashArea)CalrivoSerializeRoot.ReadEnum<FlashArea>(reader);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}


		#endregion
	}

#endregion

#region GetFlashMemoryCSumResponse

	/// <summary>
	/// Reply carrying a single TU32 checksum, which is the entire payload in both directions.
	/// </summary>
	[Response()]
	internal class GetCheckSumResponse : DeviceResponse<GetCheckSumResponse>
	{
		#region - Constructors -

		public GetCheckSumResponse() : base()
		{
			m_CheckSum = new TU32();
		}

		public GetCheckSumResponse(TU32 checkSum) : base()
		{
			m_CheckSum = checkSum;
		}


		#endregion

		#region - Properties -

		TU32 m_CheckSum;
		public TU32 CheckSum
		{
			get { return m_CheckSum; }
			set { m_CheckSum = value; }
		}

		#endregion

		#region - DeviceResponse overrides -

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		public const byte CommandId = 6;
		public override byte Func_Id { get { return CommandId; } }

		public override String Func_Name { get { return "GetCheckSum"; } }

		public override byte Func_InterfaceId { get { return 35; } }

		public override TU16 DefaultTimeOut { get { return (ushort)0; } }


		#endregion

		#region - DeviceResponse handlers -

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// Writes the checksum through its DeviceValueType view; ParseBinaryStream reads it
			// back with Globals.UnPack.
			try
			{
				((DeviceValueType)m_CheckSum).ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader,int count)
		{
			try
			{
				// The checksum is the only field, so reading it completes the parse.
				Globals.UnPack(reader, out m_CheckSum);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
#endregion

}
