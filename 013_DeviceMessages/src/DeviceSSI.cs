/*
 * Defines binary request and response messages for a device command set: firmware bank info
 * (response only), link time, JTAG run, firmware update and a JTAG query request. Each class
 * reports its command id, name, interface id and default timeout through overrides, and carries
 * its payload as typed fields. ToBinaryStream writes those fields in a fixed order, and
 * ParseBinaryStream reads them back in the same order, so the two methods of a class must stay in
 * step. A request and its matching response share the same CommandId and Func_Name. Every
 * ParseBinaryStream sets Parsed to Complete after its last read, or to Failed before rethrowing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

// ReSharper disable InconsistentNaming
// ReSharper disable ArrangeThisQualifier

namespace DeviceMessages
{
  #region INTERNAL RESPONSE FirmwareBankInfo

  /// <summary>
  /// Response with twelve fields. Magic id, status and CRC each appear twice: once as a raw TU32
  /// and once as an enum description. Load address, image size and four reserved words follow.
  /// </summary>
  [Response]
  internal class FirmwareBankInfoResponse : DeviceResponse<FirmwareBankInfoResponse>
  {
    #region PUBLIC MEMBERS

    /// <summary>
    /// Func_Id returns this value, so the message is matched by this number and not by its class
    /// name.
    /// </summary>
    public const byte CommandId = 24;

    /// <summary>
    /// The raw value and its enum description are kept in separate fields. Nothing here keeps them
    /// consistent, and both travel on the wire.
    /// </summary>
    private TU32 _magicId;
    private FirmwareMagicId _magicIdDescr;
    private TU32 _status;
    private FirmwareStatusCode _statusDescr;
    private TU32 _crc;
    private FirmwareCrcStatus _crcDescr;
    private TU32 _loadAddress;
    private TU32 _imageSize;
    private TU32 _reserved0;
    private TU32 _reserved1;
    private TU32 _reserved2;
    private TU32 _reserved3;

    /// <summary>
    /// Every TU32 field gets its own instance and each enum is cast from 0, so a default-built
    /// message has no null field when ToBinaryStream runs.
    /// </summary>
    public FirmwareBankInfoResponse()
    {
      this._magicId = new TU32();
      this._magicIdDescr = (FirmwareMagicId)0;
      this._status = new TU32();
      this._statusDescr = (FirmwareStatusCode)0;
      this._crc = new TU32();
      this._crcDescr = (FirmwareCrcStatus)0;
      this._loadAddress = new TU32();
      this._imageSize = new TU32();
      this._reserved0 = new TU32();
      this._reserved1 = new TU32();
      this._reserved2 = new TU32();
      this._reserved3 = new TU32();
    }

    /// <summary>
    /// Arguments are stored as given without checks. A null TU32 is only noticed when
    /// ToBinaryStream calls a method on it.
    /// </summary>
    public FirmwareBankInfoResponse
    (
      TU32 magicId,
      FirmwareMagicId magicIdDescr,
      TU32 status,
      FirmwareStatusCode statusDescr,
      TU32 crc,
      FirmwareCrcStatus crcDescr,
      TU32 loadAddress,
      TU32 imageSize,
      TU32 reserved0,
      TU32 reserved1,
      TU32 reserved2,
      TU32 reserved3
    )
    {
      this._magicId = magicId;
      this._magicIdDescr = magicIdDescr;
      this._status = status;
      this._statusDescr = statusDescr;
      this._crc = crc;
      this._crcDescr = crcDescr;
      this._loadAddress = loadAddress;
      this._imageSize = imageSize;
      this._reserved0 = reserved0;
      this._reserved1 = reserved1;
      this._reserved2 = reserved2;
      this._reserved3 = reserved3;
    }

    public TU32 MagicId
    {
      get { return this._magicId; }
      set { this._magicId = value; }
    }

    public FirmwareMagicId MagicIdDescr
    {
      get { return this._magicIdDescr; }
      set { this._magicIdDescr = value; }
    }

    public TU32 Status
    {
      get { return this._status; }
      set { this._status = value; }
    }

    public FirmwareStatusCode StatusDescr
    {
      get { return this._statusDescr; }
      set { this._statusDescr = value; }
    }

    public TU32 Crc
    {
      get { return this._crc; }
      set { this._crc = value; }
    }

    public FirmwareCrcStatus CrcDescr
    {
      get { return this._crcDescr; }
      set { this._crcDescr = value; }
    }

    public TU32 LoadAddress
    {
      get { return this._loadAddress; }
      set { this._loadAddress = value; }
    }

    public TU32 ImageSize
    {
      get { return this._imageSize; }
      set { this._imageSize = value; }
    }

    public TU32 Reserved0
    {
      get { return this._reserved0; }
      set { this._reserved0 = value; }
    }

    public TU32 Reserved1
    {
      get { return this._reserved1; }
      set { this._reserved1 = value; }
    }

    public TU32 Reserved2
    {
      get { return this._reserved2; }
      set { this._reserved2 = value; }
    }

    public TU32 Reserved3
    {
      get { return this._reserved3; }
      set { this._reserved3 = value; }
    }
    #endregion

    #region OVERRIDES

    /// <summary>
    /// DefaultValue only records a default for tools that read attributes. The getter still returns
    /// false regardless of it.
    /// </summary>
    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }
    public override byte Func_Id { get { return CommandId; } }
    public override string Func_Name { get { return "FirmwareBankInfo"; } }
    /// <summary>
    /// Every message in this file reports interface id 50.
    /// </summary>
    public override byte Func_InterfaceId { get { return 50; } }
    /// <summary>
    /// Zero here and in most messages. Only the FwUpdate pair returns 3.
    /// </summary>
    public override TU16 DefaultTimeOut { get { return 0; } }
    /// <summary>
    /// Writes twelve items in this order: magic id, its enum, status, its enum, CRC, its enum, load
    /// address, image size and reserved 0 to 3. ParseBinaryStream reads the same sequence, so
    /// reordering one method means reordering the other.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        this._magicId.ToBinaryStream(writer);
        // The enum's width on the wire is decided by CalrivoSerializeRoot, not by this class, so
        // changing the underlying type of FirmwareMagicId changes the message size.
        CalrivoSerializeRoot.WriteEnum<FirmwareMagicId>(this._magicIdDescr, writer);
        this._status.ToBinaryStream(writer);
        CalrivoSerializeRoot.WriteEnum<FirmwareStatusCode>(this._statusDescr, writer);
        this._crc.ToBinaryStream(writer);
        CalrivoSerializeRoot.WriteEnum<FirmwareCrcStatus>(this._crcDescr, writer);
        this._loadAddress.ToBinaryStream(writer);
        this._imageSize.ToBinaryStream(writer);
        this._reserved0.ToBinaryStream(writer);
        this._reserved1.ToBinaryStream(writer);
        this._reserved2.ToBinaryStream(writer);
        this._reserved3.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        // A bare throw keeps the original stack trace. Unlike the parse side, no state is changed
        // before the exception leaves.
        throw;
      }
    }

    /// <summary>
    /// Fields are overwritten one at a time as they are read. If a read fails partway, the earlier
    /// fields already hold new values while the later ones keep their old values.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        Globals.UnPack(reader, out this._magicId);
        // ReadEnum must consume exactly as many bytes as WriteEnum produced for the same enum
        // type, or every field read after it is shifted.
        this._magicIdDescr = (FirmwareMagicId)CalrivoSerializeRoot.ReadEnum<FirmwareMagicId>(reader);
        Globals.UnPack(reader, out this._status);
        this._statusDescr = (FirmwareStatusCode)CalrivoSerializeRoot.ReadEnum<FirmwareStatusCode>(reader);
        Globals.UnPack(reader, out this._crc);
        this._crcDescr = (FirmwareCrcStatus)CalrivoSerializeRoot.ReadEnum<FirmwareCrcStatus>(reader);
        Globals.UnPack(reader, out this._loadAddress);
        Globals.UnPack(reader, out this._imageSize);
        Globals.UnPack(reader, out this._reserved0);
        Globals.UnPack(reader, out this._reserved1);
        Globals.UnPack(reader, out this._reserved2);
        Globals.UnPack(reader, out this._reserved3);
        // Set only after the last field has been read, so Complete means the whole layout was
        // consumed.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // The status is recorded before the exception is rethrown, so a caller that catches it can
        // still inspect Parsed.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
  #endregion

  #region INTERNAL REQUEST GetLinkTime

  /// <summary>
  /// Request with no payload: the command id alone is the whole message body.
  /// </summary>
  [Request]
  internal class LinkTimeRequest : DeviceRequest<LinkTimeRequest>
  {
    #region PUBLIC MEMBERS

    public const byte CommandId = 42;

    public LinkTimeRequest()
    {
    }
    #endregion

    #region OVERRIDES

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }
    public override byte Func_Id { get { return CommandId; } }
    public override string Func_Name { get { return "GetLinkTime"; } }
    public override byte Func_InterfaceId { get { return 50; } }
    public override TU16 DefaultTimeOut { get { return 0; } }
    /// <summary>
    /// Writes zero bytes. The matching ParseBinaryStream reads none.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
    }

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        // Marks the message Complete without reading anything, so any bytes present in the stream
        // are left unread.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
  #endregion

  #region INTERNAL RESPONSE GetLinkTime

  /// <summary>
  /// Response carrying a single ANSI-style string under command id 42, the same id as its request.
  /// </summary>
  [Response]
  internal class LinkTimeResponse : DeviceResponse<LinkTimeResponse>
  {
    #region PUBLIC MEMBERS

    public const byte CommandId = 42;

    /// <summary>
    /// Stored as _linkDataTime but exposed through the LinkTime property.
    /// </summary>
    private TStringA _linkDataTime;

    public LinkTimeResponse()
    {
      this._linkDataTime = new TStringA();
    }

    public LinkTimeResponse
    (
      TStringA linkDataTime
    )
    {
      this._linkDataTime = linkDataTime;
    }

    public TStringA LinkTime
    {
      get { return this._linkDataTime; }
      set { this._linkDataTime = value; }
    }
    #endregion

    #region OVERRIDES

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }
    public override byte Func_Id { get { return CommandId; } }
    public override string Func_Name { get { return "GetLinkTime"; } }
    public override byte Func_InterfaceId { get { return 50; } }
    public override TU16 DefaultTimeOut { get { return 0; } }
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The string's wire format, including any length prefix or terminator, is decided by
        // TStringA.
        this._linkDataTime.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        // Globals.UnPack replaces the field with a newly read value through its out parameter.
        Globals.UnPack(reader, out this._linkDataTime);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
  #endregion

  #region INTERNAL REQUEST RunJtag

  /// <summary>
  /// Request carrying a file name followed by a boolean mode flag.
  /// </summary>
  [Request]
  internal class RunJtagRequest : DeviceRequest<RunJtagRequest>
  {
    #region PUBLIC MEMBERS

    public const byte CommandId = 43;

    private TStringA _fileName;
    private TBool _fastMode;

    public RunJtagRequest()
    {
      this._fileName = new TStringA();
      // The flag starts as an explicit false, so a default request serializes with fast mode off.
      this._fastMode = new TBool(false);
    }

    public RunJtagRequest
    (
      TStringA fileName,
      TBool fastMode
    )
    {
      this._fileName = fileName;
      this._fastMode = fastMode;
    }

    public TStringA FileName
    {
      get { return this._fileName; }
      set { this._fileName = value; }
    }

    public TBool FastMode
    {
      get { return this._fastMode; }
      set { this._fastMode = value; }
    }
    #endregion

    #region OVERRIDES

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }
    public override byte Func_Id { get { return CommandId; } }
    public override string Func_Name { get { return "RunJtag"; } }
    public override byte Func_InterfaceId { get { return 50; } }
    public override TU16 DefaultTimeOut { get { return 0; } }
    /// <summary>
    /// The file name goes first and the flag second. ParseBinaryStream reads them in the same
    /// order.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        this._fileName.ToBinaryStream(writer);
        this._fastMode.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        Globals.UnPack(reader, out this._fileName);
        Globals.UnPack(reader, out this._fastMode);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
  #endregion

  #region INTERNAL RESPONSE RunJtag

  /// <summary>
  /// Response with no payload. Receiving it, with Parsed set to Complete, is the whole result.
  /// </summary>
  [Response]
  internal class RunJtagResponse : DeviceResponse<RunJtagResponse>
  {
    #region PUBLIC MEMBERS

    public const byte CommandId = 43;

    public RunJtagResponse()
    {
    }
    #endregion

    #region OVERRIDES

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }
    public override byte Func_Id { get { return CommandId; } }
    public override string Func_Name { get { return "RunJtag"; } }
    public override byte Func_InterfaceId { get { return 50; } }
    public override TU16 DefaultTimeOut { get { return 0; } }
    public override void ToBinaryStream(BinaryWriter writer)
    {
    }

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
  #endregion

  #region INTERNAL REQUEST FwUpdate

  /// <summary>
  /// Request with ten fields: a file-area enum, a file name, a force flag, a checksum, a load
  /// address, four reserved words and a trailing extra string.
  /// </summary>
  [Request]
  internal class FirmwareUpdateRequest : DeviceRequest<FirmwareUpdateRequest>
  {
    #region PUBLIC MEMBERS

    public const byte CommandId = 15;

    /// <summary>
    /// The enum type comes from the Brimeto.Core.FileTransfer namespace. Its serialized width is
    /// decided by CalrivoSerializeRoot, as with the enums in the first class.
    /// </summary>
    private Brimeto.Core.FileTransfer.FileArea _fileArea;
    private TStringA _fileName;
    private TBool _forceSetWorking;
    private TU32 _checksum;
    private TU32 _loadAddress;
    private TU32 _reserved0;
    private TU32 _reserved1;
    private TU32 _reserved2;
    private TU32 _reserved3;
    private TStringA _extra;

    public FirmwareUpdateRequest()
    {
      // Cast from 0 so that the default request always holds a defined underlying value, whether
      // or not the enum names it.
      this._fileArea = (Brimeto.Core.FileTransfer.FileArea)0;
      this._fileName = new TStringA();
      // Uses TBool's parameterless constructor, unlike RunJtagRequest, which passes false
      // explicitly. The starting value therefore comes from TBool itself.
      this._forceSetWorking = new TBool();
      this._checksum = new TU32();
      this._loadAddress = new TU32();
      this._reserved0 = new TU32();
      this._reserved1 = new TU32();
      this._reserved2 = new TU32();
      this._reserved3 = new TU32();
      this._extra = new TStringA();
    }

    public FirmwareUpdateRequest
    (
      Brimeto.Core.FileTransfer.FileArea fileArea,
      TStringA fileName,
      TBool forceSetWorking,
      TU32 checksum,
      TU32 loadAddress,
      TU32 reserved0,
      TU32 reserved1,
      TU32 reserved2,
      TU32 reserved3,
      TStringA extra
    )
    {
      this._fileArea = fileArea;
      this._fileName = fileName;
      this._forceSetWorking = forceSetWorking;
      this._checksum = checksum;
      this._loadAddress = loadAddress;
      this._reserved0 = reserved0;
      this._reserved1 = reserved1;
      this._reserved2 = reserved2;
      this._reserved3 = reserved3;
      this._extra = extra;
    }

    public Brimeto.Core.FileTransfer.FileArea FileArea
    {
      get { return this._fileArea; }
      set { this._fileArea = value; }
    }

    public TStringA FileName
    {
      get { return this._fileName; }
      set { this._fileName = value; }
    }

    public TBool ForceSetWorking
    {
      get { return this._forceSetWorking; }
      set { this._forceSetWorking = value; }
    }

    public TU32 Checksum
    {
      get { return this._checksum; }
      set { this._checksum = value; }
    }

    public TU32 LoadAddress
    {
      get { return this._loadAddress; }
      set { this._loadAddress = value; }
    }

    public TU32 Reserved0
    {
      get { return this._reserved0; }
      set { this._reserved0 = value; }
    }

    public TU32 Reserved1
    {
      get { return this._reserved1; }
      set { this._reserved1 = value; }
    }

    public TU32 Reserved2
    {
      get { return this._reserved2; }
      set { this._reserved2 = value; }
    }

    public TU32 Reserved3
    {
      get { return this._reserved3; }
      set { this._reserved3 = value; }
    }

    public TStringA Extra
    {
      get { return this._extra; }
      set { this._extra = value; }
    }
    #endregion

    #region OVERRIDES

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }
    public override byte Func_Id { get { return CommandId; } }
    public override string Func_Name { get { return "FwUpdate"; } }
    public override byte Func_InterfaceId { get { return 50; } }
    /// <summary>
    /// 3 rather than 0 here and in FirmwareUpdateResponse. The unit and the handling of the value
    /// are left to the caller of DefaultTimeOut.
    /// </summary>
    public override TU16 DefaultTimeOut { get { return 3; } }
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The enum is written before any TStringA or TU32 field. ParseBinaryStream must read it
        // first, or every later field is misaligned.
        CalrivoSerializeRoot.WriteEnum<Brimeto.Core.FileTransfer.FileArea>(this._fileArea, writer);
        this._fileName.ToBinaryStream(writer);
        this._forceSetWorking.ToBinaryStream(writer);
        this._checksum.ToBinaryStream(writer);
        this._loadAddress.ToBinaryStream(writer);
        this._reserved0.ToBinaryStream(writer);
        this._reserved1.ToBinaryStream(writer);
        this._reserved2.ToBinaryStream(writer);
        this._reserved3.ToBinaryStream(writer);
        this._extra.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        // ReadEnum's result is cast back to FileArea. A value with no named member is kept as is.
        this._fileArea = (Brimeto.Core.FileTransfer.FileArea)CalrivoSerializeRoot.ReadEnum<Brimeto.Core.FileTransfer.FileArea>(reader);
        Globals.UnPack(reader, out this._fileName);
        Globals.UnPack(reader, out this._forceSetWorking);
        Globals.UnPack(reader, out this._checksum);
        Globals.UnPack(reader, out this._loadAddress);
        Globals.UnPack(reader, out this._reserved0);
        Globals.UnPack(reader, out this._reserved1);
        Globals.UnPack(reader, out this._reserved2);
        Globals.UnPack(reader, out this._reserved3);
        // The extra string is the last item in the layout, so its length decides where the message
        // ends.
        Globals.UnPack(reader, out this._extra);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
  #endregion

  #region INTERNAL RESPONSE FwUpdate

  /// <summary>
  /// Empty response for command id 15. It shares the request's name and its timeout of 3.
  /// </summary>
  [Response]
  internal class FirmwareUpdateResponse : DeviceResponse<FirmwareUpdateResponse>
  {
    #region PUBLIC MEMBERS

    public const byte CommandId = 15;

    public FirmwareUpdateResponse()
    {
    }
    #endregion

    #region OVERRIDES

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }
    public override byte Func_Id { get { return CommandId; } }
    public override string Func_Name { get { return "FwUpdate"; } }
    public override byte Func_InterfaceId { get { return 50; } }
    public override TU16 DefaultTimeOut { get { return 3; } }
    public override void ToBinaryStream(BinaryWriter writer)
    {
    }

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
  #endregion

  #region INTERNAL REQUEST QueryJtag

  /// <summary>
  /// Request with a single tag string under command id 16.
  /// </summary>
  [Request]
  internal class QueryJtagRequest : DeviceRequest<QueryJtagRequest>
  {
    #region PUBLIC MEMBERS

    public const byte CommandId = 16;

    private TStringA _tag;

    public QueryJtagRequest()
    {
      this._tag = new TStringA();
    }

    public QueryJtagRequest
    (
      TStringA tag
    )
    {
      this._tag = tag;
    }

    public TStringA Tag
    {
      get { return this._tag; }
      set { this._tag = value; }
    }
    #endregion

    #region OVERRIDES

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }
    public override byte Func_Id { get { return CommandId; } }
    public override string Func_Name { get { return "QueryJtag"; } }
    public override byte Func_InterfaceId { get { return 50; } }
    public override TU16 DefaultTimeOut { get { return 0; } }
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The only payload. Its encoding is whatever TStringA.ToBinaryStream produces.
        this._tag.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        // Reads back the one string written by ToBinaryStream. If the read throws, Parsed is set
        // to Failed.
        Globals.UnPack(reader, out this._tag);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
  #endregion
}
