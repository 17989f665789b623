/*
 * Defines function 25 on interface 255. The request carries one TU32 session id, documented as one
 * returned by an earlier create or resume session call, and the response carries no data. The
 * request writes and reads its id; the response's ToBinaryStream writes nothing, and its
 * ParseBinaryStream only sets Parsed to Complete.
 */
using System;
using System.IO;
using System.Linq;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
using System.ComponentModel;


namespace Brimeto.Core.Supervisor
{
[Request]
internal class ResumeSession_Request : DeviceRequest<ResumeSession_Request> {


/// <summary>
/// Defaults to an empty value; a caller resuming a session sets it, for example from
/// CreateSession_Response.SessionId.
/// </summary>
private TU32 sessionId;

/// <summary>
/// Must equal Func_Id and the response's Id.
/// </summary>
public const byte Id = 25;


/// <summary>
///  Constructor
/// </summary>
public ResumeSession_Request()
{

    this.sessionId = new TU32();
}

/// <summary>
///  Constructor
/// </summary>
public ResumeSession_Request(TU32 sessionId
)
{
    this.sessionId = sessionId;
}


  /// SessionId - Session identifier that was returned from a prior create or resume session command.
  public TU32 SessionId {
    get { return sessionId; } set { sessionId = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 25;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "ResumeSession";} }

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
        // The id is the whole payload. Complete is set only once it is read; otherwise the status
        // is Failed and the exception is rethrown.
        Globals.UnPack(reader,out sessionId);
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}



[Response]
internal class ResumeSession_Response : DeviceResponse<ResumeSession_Response> {
		

public const byte Id = 25;


/// <summary>
///  Constructor
/// </summary>
public ResumeSession_Response()
{



}


  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 25;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "ResumeSession";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {


}

    /// <inheritdoc />
    public override void ParseBinaryStream(BinaryReader reader, int count) {
try {
// With no payload, the status goes straight to Complete.
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}

} // namespace
