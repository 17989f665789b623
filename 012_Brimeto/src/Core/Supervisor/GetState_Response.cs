/*
 * Defines only the response side of function 18 on interface 255. Its body is one TU8 state id,
 * written by ToBinaryStream and read back by ParseBinaryStream.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
using System.ComponentModel;


namespace Brimeto.Core.Supervisor
{
[Response]
internal class GetState_Response : DeviceResponse<GetState_Response> {


private TU8 stateId;

public const byte Id = 18;


/// <summary>
///  Constructor
/// </summary>
public GetState_Response()
{

    // Starts with an empty value, so ToBinaryStream has a field to call even before any parse.
    this.stateId = new TU8();
}

/// <summary>
///  Constructor
/// </summary>
public GetState_Response(TU8 stateId
)
{
    this.stateId = stateId;
}


  /// StateId - StateId returned in response to GetState
  public TU8 StateId {
    get { return stateId; } set { stateId = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 18;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "GetState";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {


try
{

            stateId.ToBinaryStream(writer);
}
catch(Exception)
{
throw;
}
}

    /// <inheritdoc />
    public override void ParseBinaryStream(BinaryReader reader, int count) {
try {
        Globals.UnPack(reader,out stateId);
// Complete is set only after the state id is read. On an exception the status becomes Failed and
// the exception is rethrown.
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}

} // namespace
