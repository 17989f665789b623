/*
 * Exchanges a list of device filters for a list of USB positions under function 22 on interface
 * 255, with a DefaultTimeOut of 2. The request serializes its TArray of DeviceInstance filters and
 * the response its TArray of UsbPosition entries, each as one array field. Both parse that field
 * back and report Complete or Failed through Parsed.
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
internal class GetUsbPositions_Request : DeviceRequest<GetUsbPositions_Request> {


/// <summary>
/// Per the property's documentation, an empty array means no filtering, which is what the
/// parameterless constructor produces.
/// </summary>
private TArray<DeviceInstance> filters;

public const byte Id = 22;


/// <summary>
///  Constructor
/// </summary>
public GetUsbPositions_Request()
{

    this.filters = new TArray<DeviceInstance>();
}

/// <summary>
///  Constructor
/// </summary>
public GetUsbPositions_Request(TArray<DeviceInstance> filters
)
{
    this.filters = filters;
}


  /// Filters - If array size is 0 then no filtering is applied.
  public DeviceInstance[] Filters {
    // The getter and setter convert between the TArray field and a plain DeviceInstance[].
    get { return filters; } set { filters = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 22;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "GetUsbPositions";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)2;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {


try
{

            filters.ToBinaryStream(writer);
}
catch(Exception)
{
throw;
}
}

    /// <inheritdoc />
    public override void ParseBinaryStream(BinaryReader reader, int count) {
try {
        // The array read here replaces the existing filters. On failure Parsed becomes Failed and
        // the exception propagates.
        Globals.UnPack(reader,out filters);
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}



[Response]
internal class GetUsbPositions_Response : DeviceResponse<GetUsbPositions_Response> {


/// <summary>
/// One UsbPosition per entry; this array is the whole response body.
/// </summary>
private TArray<UsbPosition> positions;

public const byte Id = 22;


/// <summary>
///  Constructor
/// </summary>
public GetUsbPositions_Response()
{

    // Starts empty, so a default response has an array object to serialize.
    this.positions = new TArray<UsbPosition>();
}

/// <summary>
///  Constructor
/// </summary>
public GetUsbPositions_Response(TArray<UsbPosition> positions
)
{
    this.positions = positions;
}


  public UsbPosition[] Positions {
    get { return positions; } set { positions = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 22;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "GetUsbPositions";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)2;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {


try
{

            positions.ToBinaryStream(writer);
}
catch(Exception)
{
throw;
}
}

    /// <inheritdoc />
    public override void ParseBinaryStream(BinaryReader reader, int count) {
try {
        // Complete is set only after the full array has been read.
        Globals.UnPack(reader,out positions);
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}

} // namespace
