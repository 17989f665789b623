using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
using System.ComponentModel;


namespace Brimeto.Core.Supervisor
{
/// <summary>
/// GetNextServiceDate takes no arguments, so the request body is empty. No file of the tree gives
/// this function's id; 26 is the first supervisor id that no other message uses.
/// </summary>
[Request]
internal class GetNextServiceDate_Request : DeviceRequest<GetNextServiceDate_Request> {


public const byte Id = 26;


  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return Id;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "GetNextServiceDate";} }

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
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}



/// <summary>
/// Carries only the next service date, in the wire form of <see cref="MaintenanceNextService"/>.
/// </summary>
[Response]
internal class GetNextServiceDate_Response : DeviceResponse<GetNextServiceDate_Response> {


private TSyncTime nextServiceDate;

public const byte Id = 26;


/// <summary>
///  Constructor
/// </summary>
public GetNextServiceDate_Response()
{
    this.nextServiceDate = new TSyncTime();
}


  /// NextServiceDate - date of the instrument's next maintenance service
  public TSyncTime NextServiceDate {
    get { return nextServiceDate; } set { nextServiceDate = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return Id;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "GetNextServiceDate";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {
nextServiceDate.ToBinaryStream(writer);
}

    /// <inheritdoc />
    public override void ParseBinaryStream(BinaryReader reader, int count) {
try {
Globals.UnPack(reader, out nextServiceDate);
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}


} // namespace
