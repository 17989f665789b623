/*
 * Pairs an empty request for function 8 on interface 255 with a response holding a TArray of
 * DeviceFirmwareVersion entries. The request has no payload, so its ToBinaryStream writes nothing
 * and its ParseBinaryStream only marks the message Complete. The response writes and reads its one
 * array field, and sets Parsed to Complete, or to Failed before rethrowing an exception.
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
internal class GetDeviceFirmwareVersions_Request : DeviceRequest<GetDeviceFirmwareVersions_Request> {


/// <summary>
/// Must equal Func_Id below and the Id of the matching response.
/// </summary>
public const byte Id = 8;


/// <summary>
///  Constructor
/// </summary>
public GetDeviceFirmwareVersions_Request()
{



}




  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 8;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "GetDeviceFirmwareVersions";} }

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
// No payload is read, so the status goes straight to Complete.
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}



[Response]
internal class GetDeviceFirmwareVersions_Response : DeviceResponse<GetDeviceFirmwareVersions_Response> {


/// <summary>
/// Held as a TArray for serialization, while the public property exposes it as a plain
/// DeviceFirmwareVersion[]. The getter and setter depend on conversions between the two types.
/// </summary>
private TArray<DeviceFirmwareVersion> deviceFirmwareVersions;

public const byte Id = 8;


/// <summary>
///  Constructor
/// </summary>
public GetDeviceFirmwareVersions_Response()
{

    // Starts as an empty TArray, so ToBinaryStream has an object to call on before any parse.
    this.deviceFirmwareVersions = new TArray<DeviceFirmwareVersion>();
}

/// <summary>
///  Constructor
/// </summary>
public GetDeviceFirmwareVersions_Response(TArray<DeviceFirmwareVersion> deviceFirmwareVersions
)
{
    this.deviceFirmwareVersions = deviceFirmwareVersions;
}


  /// DeviceFirmwareVersions - An array containing all the devices the instrument thinks are connected to it's, external and internal interfaces
  public DeviceFirmwareVersion[] DeviceFirmwareVersions {
    get { return deviceFirmwareVersions; } set { deviceFirmwareVersions = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 8;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "GetDeviceFirmwareVersions";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {


try
{

            deviceFirmwareVersions.ToBinaryStream(writer);
}
catch(Exception)
{
throw;
}
}

    /// <inheritdoc />
    public override void ParseBinaryStream(BinaryReader reader, int count) {
try {
        // UnPack rebuilds the array entirely; Complete is reached only if it returns without
        // throwing.
        Globals.UnPack(reader,out deviceFirmwareVersions);
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}

} // namespace
