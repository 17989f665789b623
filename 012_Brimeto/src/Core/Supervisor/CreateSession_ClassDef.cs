/*
 * Defines the request and response for function 24 on interface 255. The request carries a session
 * description followed by a requested timeout, and the response carries back one session id. Each
 * class writes its fields with ToBinaryStream and rebuilds them with ParseBinaryStream, reading in
 * the order they were written, and records the outcome in Parsed. The returned id is the kind of
 * value ResumeSession_Request documents for its SessionId.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
using System.ComponentModel;


namespace Brimeto.Core.Supervisor
{
[Request]
internal class CreateSession_Request : DeviceRequest<CreateSession_Request> {


/// <summary>
/// Field order is the wire order: sessionDescription first, then sessionTimeout. ToBinaryStream and
/// ParseBinaryStream must list them the same way, or every later field is read from the wrong
/// bytes.
/// </summary>
private TStringA sessionDescription;
private TU32 sessionTimeout;

/// <summary>
/// Same value as Func_Id and as the response's Id; change all of them together.
/// </summary>
public const byte Id = 24;


/// <summary>
///  Constructor
/// </summary>
public CreateSession_Request()
{

    // Each field starts as an empty value, so a fresh request can be serialized or parsed without
    // null checks.
    this.sessionDescription = new TStringA();
    this.sessionTimeout = new TU32();
}

/// <summary>
///  Constructor
/// </summary>
public CreateSession_Request(TStringA sessionDescription
    , TU32 sessionTimeout
)
{
    // Stores the passed values as given; a null argument surfaces as an exception once
    // ToBinaryStream calls into that field.
    this.sessionDescription = sessionDescription;
    this.sessionTimeout = sessionTimeout;
}


  /// SessionDescription - User defined session description
  public TStringA SessionDescription {
    get { return sessionDescription; } set { sessionDescription = value; }
  }

  /// SessionTimeout - Requested session timeout
  public TU32 SessionTimeout {
    get { return sessionTimeout; } set { sessionTimeout = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 24;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "CreateSession";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {


try
{

            sessionDescription.ToBinaryStream(writer);
            sessionTimeout.ToBinaryStream(writer);
}
catch(Exception)
{
throw;
}
}

    /// <inheritdoc />
    public override void ParseBinaryStream(BinaryReader reader, int count) {
try {
        // UnPack assigns the field through out, so whatever it held before parsing is replaced.
        Globals.UnPack(reader,out sessionDescription);
        Globals.UnPack(reader,out sessionTimeout);
// Complete is set only after both fields were read. Any exception marks the message Failed and is
// rethrown unchanged.
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}



[Response]
internal class CreateSession_Response : DeviceResponse<CreateSession_Response> {


/// <summary>
/// The whole response body is this single TU32 field.
/// </summary>
private TU32 sessionId;

public const byte Id = 24;


/// <summary>
///  Constructor
/// </summary>
public CreateSession_Response()
{

    this.sessionId = new TU32();
}

/// <summary>
///  Constructor
/// </summary>
public CreateSession_Response(TU32 sessionId
)
{
    this.sessionId = sessionId;
}


  /// SessionId - Unique session identifier (used for resuming)
  public TU32 SessionId {
    get { return sessionId; } set { sessionId = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 24;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "CreateSession";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {


try
{

            sessionId.ToBinaryStream(writer);
}
catch(Exception)
{
throw;
}
}

    /// <inheritdoc />
    public override void ParseBinaryStream(BinaryReader reader, int count) {
try {
        // Complete only after the id is read; otherwise Failed, and the exception propagates.
        Globals.UnPack(reader,out sessionId);
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}

} // namespace
