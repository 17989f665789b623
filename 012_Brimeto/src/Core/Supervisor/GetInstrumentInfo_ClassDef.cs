/*
 * Declares function 20 on interface 255: an empty request asking for instrument details, and a
 * response holding firmware version, instrument name, model name, model number and serial number.
 * The request's ToBinaryStream writes nothing, and its ParseBinaryStream only sets Parsed to
 * Complete. The response class holds the five fields, two constructors, their accessors and the
 * same function metadata as the request.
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
internal class GetInstrumentInfo_Request : DeviceRequest<GetInstrumentInfo_Request> {


/// <summary>
/// Matches Func_Id below and the response's Id; all four must stay equal.
/// </summary>
public const byte Id = 20;


/// <summary>
///  Constructor
/// </summary>
public GetInstrumentInfo_Request()
{



}




  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 20;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "GetInstrumentInfo";} }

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
// No payload is read; the status is set straight to Complete.
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}



[Response]
internal partial class GetInstrumentInfo_Response : DeviceResponse<GetInstrumentInfo_Response> {


/// <summary>
/// The firmware version uses TStringA while both names use TStringW. These are separate types, so
/// values are not interchangeable between these fields.
/// </summary>
private TStringA firmwareVersion;
private TStringW instrumentName;
private TStringW modelName;
private TU16 modelNumber;
private TU32 serialNumber;

/// <summary>
/// Same function number as the request; keep it equal to Func_Id.
/// </summary>
public const byte Id = 20;


/// <summary>
///  Constructor
/// </summary>
public GetInstrumentInfo_Response()
{

    // Every field starts as a fresh empty value, so a response built without arguments has no null
    // fields.
    this.firmwareVersion = new TStringA();
    this.instrumentName = new TStringW();
    this.modelName = new TStringW();
    this.modelNumber = new TU16();
    this.serialNumber = new TU32();
}

/// <summary>
///  Constructor
/// </summary>
public GetInstrumentInfo_Response(TStringA firmwareVersion
    , TStringW instrumentName
    , TStringW modelName
    , TU16 modelNumber
    , TU32 serialNumber
)
{
    // Takes the five values in declaration order and stores them as given, with no checks.
    this.firmwareVersion = firmwareVersion;
    this.instrumentName = instrumentName;
    this.modelName = modelName;
    this.modelNumber = modelNumber;
    this.serialNumber = serialNumber;
}


  /// FirmwareVersion - Instrument firmware version
  public TStringA FirmwareVersion {
    get { return firmwareVersion; } set { firmwareVersion = value; }
  }

  /// InstrumentName - Instrument name, e.g "S9", "RTK Rover"
  public TStringW InstrumentName {
    get { return instrumentName; } set { instrumentName = value; }
  }

  /// ModelName - Instrument model name. e.g "Brimeto Geo 7X"
  public TStringW ModelName {
    get { return modelName; } set { modelName = value; }
  }

  /// ModelNumber - Instrument Model Number.
  public TU16 ModelNumber {
    get { return modelNumber; } set { modelNumber = value; }
  }

  /// SerialNumber - Instrument Serial Number.
  public TU32 SerialNumber {
    get { return serialNumber; } set { serialNumber = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 20;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "GetInstrumentInfo";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

}


} // namespace
