using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using CalrivoDevicesTypes = Brimeto.Types.Devices;

namespace Brimeto.Core.XnpProtocol
{
  /// <summary>
  /// Function-interface message header with seven fields, compared field by field and serialized in
  /// a fixed order.
  /// </summary>
  [Data]
  internal class FiHeader : DeviceValueType
  {
    public const ushort TypeId = 44514;

    /// <summary>
    /// Defaults are zero for the numeric fields, None for the message type and Ok for the request
    /// status, so a new header reports a successful status until one is set.
    /// </summary>
    public FiHeader()
    {
      _interfaceId = new Types.TU8();
      _messageType = FiMessageType.None;
      _messageId = new Types.TU8();
      _timeout = new Types.TU16(0);
      _commandHandle = new Types.TU8();
      _requestStatus = RequestStatus.Ok;
      _dataOffset = new Types.TU8();
    }

    /// <summary>
    /// The values are stored unchecked, and the timeout and data offset are taken as given.
    /// </summary>
    public FiHeader(Types.TU8 interfaceId, FiMessageType messageType, Types.TU8 messageId, Types.TU16 timeout, Types.TU8 commandHandle, RequestStatus requestStatus, Types.TU8 dataOffset)
    {
      _interfaceId = interfaceId;
      _messageType = messageType;
      _messageId = messageId;
      _timeout = timeout;
      _commandHandle = commandHandle;
      _requestStatus = requestStatus;
      _dataOffset = dataOffset;
    }

    #region Public Properties

    /// <summary>
    /// Interface ID or Core-UID
    /// </summary>
    /// <value>The interface id.</value>
    public Types.TU8 InterfaceId
    {
      get { return _interfaceId; }
      set { _interfaceId = value; }
    }

    /// <summary>
    /// Request or Response
    /// </summary>
    /// <value>A type of the message.</value>
    public FiMessageType MessageType
    {
      get { return _messageType; }
      set { _messageType = value; }
    }

    /// <summary>
    /// A device internal method id.
    /// </summary>
    /// <value>The message id.</value>
    public Types.TU8 MessageId
    {
      get { return _messageId; }
      set { _messageId = value; }
    }

    /// <summary>
    /// Timeout in ms.
    /// </summary>
    /// <value>The timeout.</value>
    public Types.TU16 Timeout
    {
      get { return _timeout; }
      set { _timeout = value; }
    }

    /// <summary>
    /// An arbitrary chosen value to verify the package. Shall be copied to the request header and sent back to the FI from the execution device.
    /// </summary>
    /// <value>A command handle.</value>
    public Types.TU8 CommandHandle
    {
      get { return _commandHandle; }
      set { _commandHandle = value; }
    }

    /// <summary>
    /// The request status is a 8bit integer with the following values (see Chapter 6.2 for details):
    /// 0: Ok
    /// 1: Bad message, e.g. MsgType = 0xFF
    /// 2: Bad interface ID
    /// 3: Bad message ID, message not supported by e.g. CORE
    /// 4: Bad Parameter(s)
    /// 5: Failed, operation failed
    /// 6: Permission Rejected, operation not allowed
    /// 7: Timeout, response not received
    /// 8: ErrCommandHandle, command handle of the response does not match command handle of the request
    /// 30: RetryLater VS
    /// 31: Busy
    /// 32 – 63 reserved for interface types specific values
    /// 64 – 127 reserved defined by the interface
    /// 128 – 191 reserved for vendors
    /// 192 – 255 reserved for applications
    /// </summary>
    /// <value>The request status.</value>
    public RequestStatus RequestStatus
    {
      get { return _requestStatus; }
      set { _requestStatus = value; }
    }

    /// <summary>
    /// Data offset in byte
    /// </summary>
    /// <value>The data offset.</value>
    public Types.TU8 DataOffset
    {
      get { return _dataOffset; }
      set { _dataOffset = value; }
    }

    /// <summary>
    /// Gets the type identifier.
    /// </summary>
    /// <value>Identifier of the type.</value>
    public override ushort Type_Id
    {
      get
      {
        return TypeId;
      }
    }

    #endregion

    #region Implementation of object

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. <seealso cref="int" />.
    /// </returns>
    public override int GetHashCode()
    {
      // A constant hash keeps hashing consistent with Equals for these mutable fields, but every
      // header lands in one bucket.
      return 0;
    }

    /// <summary>
    /// Determines whether the specified <see cref="object" /> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>. <seealso cref="object" />.
    /// </returns>
    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;

      // Only an exact FiHeader compares fields; subclasses fall back to base.Equals.
      if (obj.GetType() == typeof(FiHeader))
      {
        FiHeader p = (FiHeader)obj;
        if (!_interfaceId.Equals(p._interfaceId)) return false;
        if (!_messageType.Equals(p._messageType)) return false;
        if (!_messageId.Equals(p._messageId)) return false;
        if (!_timeout.Equals(p._timeout)) return false;
        if (!_commandHandle.Equals(p._commandHandle)) return false;
        if (!_requestStatus.Equals(p._requestStatus)) return false;
        if (!_dataOffset.Equals(p._dataOffset)) return false;
        return true;
      }
      return base.Equals(obj);
    }

    /// <summary>
    /// Implements the operator ==.
    /// </summary>
    /// <param name="a">a.</param>
    /// <param name="b">The b.</param>
    /// <returns>
    /// If left parameter equels right parameter then true otherwise false. <seealso cref="bool" />.
    /// </returns>
    public static bool operator ==(FiHeader a, FiHeader b)
    {
      // Casting to object keeps this operator from calling itself. Null equals null; a null left
      // side never equals a non-null right side.
      if ((object)a == null && (object)b == null) { return true; }

      if ((object)a != null)
      {
        return a.Equals(b);
      }

      return false;
    }

    /// <summary>
    /// Implements the operator !=.
    /// </summary>
    /// <param name="a">a.</param>
    /// <param name="b">The b.</param>
    /// <returns>
    /// If left parameter not equels right parameter then true otherwise false. <seealso cref="bool" />.
    /// </returns>
    public static bool operator !=(FiHeader a, FiHeader b)
    {
      return !(a == b);
    }

    #endregion

    #region Overrides of DeviceValueType

    /// <summary>
    /// Writes this instance to a binary stream.
    /// </summary>
    /// <param name="writer">The writer.</param>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // Fields are written in declaration order: interface id, message type, message id,
        // timeout, command handle, request status, data offset. The two enums go through
        // WriteEnum. ParseBinaryStream must read the same sequence.
        _interfaceId.ToBinaryStream(writer);
        CalrivoDevicesTypes.CalrivoSerializeRoot.WriteEnum<FiMessageType>(_messageType, writer);
        _messageId.ToBinaryStream(writer);
        _timeout.ToBinaryStream(writer);
        _commandHandle.ToBinaryStream(writer);
        CalrivoDevicesTypes.CalrivoSerializeRoot.WriteEnum<RequestStatus>(_requestStatus, writer);
        _dataOffset.ToBinaryStream(writer);
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// Parses the binary stream.
    /// </summary>
    /// <param name="reader">The reader.</param>
    /// <param name="count">Number of bytes put on the stream</param>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        // Read order matches ToBinaryStream field for field, including the two enums at the second
        // and sixth positions. The count argument is not used.
        Globals.UnPack(reader, out _interfaceId);
        _messageType = (FiMessageType)CalrivoDevicesTypes.CalrivoSerializeRoot.ReadEnum<FiMessageType>(reader);
        Globals.UnPack(reader, out _messageId);
        Globals.UnPack(reader, out _timeout);
        Globals.UnPack(reader, out _commandHandle);
        // The enum read here is cast to RequestStatus as is; the shown code does no range check
        // against the defined status values.
        _requestStatus = (RequestStatus)CalrivoDevicesTypes.CalrivoSerializeRoot.ReadEnum<RequestStatus>(reader);
        Globals.UnPack(reader, out _dataOffset);
        // Complete is set only after the last field, the data offset, has been read successfully.
        Parsed = Types.ParsedStatus.Complete;
      }
      catch
      {
        // Parsed is marked Failed before rethrowing, so the partially overwritten fields can be
        // told apart from a good parse.
        Parsed = Types.ParsedStatus.Failed;
        throw;
      }
    }

    #endregion

    #region private declaration

    private Types.TU8 _interfaceId;
    private FiMessageType _messageType;
    private Types.TU8 _messageId;
    private Types.TU16 _timeout;
    private Types.TU8 _commandHandle;
    private RequestStatus _requestStatus;
    private Types.TU8 _dataOffset;

    #endregion

  }
}
