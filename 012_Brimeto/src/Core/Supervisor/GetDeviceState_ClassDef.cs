using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
using System.ComponentModel;


namespace Brimeto.Core.Supervisor
{
/// <summary>
/// Asks for the state of the device at a given address.
/// </summary>
[Request]
internal class GetDeviceState_Request : DeviceRequest<GetDeviceState_Request> {


/// <summary>
/// Serialised as two bytes. By the property comment, 0x0004 refers to the instrument itself.
/// </summary>
private TU16 deviceAddress;

public const byte Id = 23;


/// <summary>
///  Constructor
/// </summary>
public GetDeviceState_Request()
{

    // Defaults to a new TU16, so an unset address is sent as that wrapper's default value.
    this.deviceAddress = new TU16();
}

/// <summary>
///  Constructor
/// </summary>
public GetDeviceState_Request(TU16 deviceAddress
)
{
    this.deviceAddress = deviceAddress;
}


  /// DeviceAddress - A Specific Device address of 0x0004 is indicative of the instrument it's-self, and is implied if this command is sent directly to an instrument via an instrument service.
  public TU16 DeviceAddress {
    get { return deviceAddress; } set { deviceAddress = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 23;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "GetDeviceState";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {


try
{

            // The only payload in this request; the parse below reads it back symmetrically.
            deviceAddress.ToBinaryStream(writer);
}
catch(Exception)
{
throw;
}
}

    /// <inheritdoc />
    public override void ParseBinaryStream(BinaryReader reader, int count) {
try {
        // Reads the TU16 address. A stream shorter than the field throws, and the message is
        // marked Failed.
        Globals.UnPack(reader,out deviceAddress);
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}



[Response]
internal partial class GetDeviceState_Response : DeviceResponse<GetDeviceState_Response> {


/// <summary>
/// The reply fields go on the wire in this order: state, address, serial, type.
/// </summary>
private TU8 stateId;
private TU16 deviceAddress;
private TU32 deviceSerial;
private TU8 deviceType;

/// <summary>
/// Id 23 must match GetDeviceState_Request so that the reply pairs with it.
/// </summary>
public const byte Id = 23;


/// <summary>
///  Constructor
/// </summary>
public GetDeviceState_Response()
{

    // Every field is pre-filled, so writing a default response cannot dereference null.
    this.stateId = new TU8();
    this.deviceAddress = new TU16();
    this.deviceSerial = new TU32();
    this.deviceType = new TU8();
}

/// <summary>
///  Constructor
/// </summary>
public GetDeviceState_Response(TU8 stateId
    , TU16 deviceAddress
    , TU32 deviceSerial
    , TU8 deviceType
)
{
    this.stateId = stateId;
    this.deviceAddress = deviceAddress;
    this.deviceSerial = deviceSerial;
    this.deviceType = deviceType;
}


  /// StateId - StateId returned in response to GetState
  public TU8 StateId {
    get { return stateId; } set { stateId = value; }
  }

  /// DeviceAddress - Requested device address
  public TU16 DeviceAddress {
    get { return deviceAddress; } set { deviceAddress = value; }
  }

  /// DeviceSerial - Device Serial number
  public TU32 DeviceSerial {
    get { return deviceSerial; } set { deviceSerial = value; }
  }

  /// DeviceType - Device Type
  public TU8 DeviceType {
    get { return deviceType; } set { deviceType = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 23;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "GetDeviceState";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {


try
{

            // This write order sets the layout of the reply, and any reader must use the same
            // order.
            stateId.ToBinaryStream(writer);
            deviceAddress.ToBinaryStream(writer);
            deviceSerial.ToBinaryStream(writer);
            deviceType.ToBinaryStream(writer);
}
catch(Exception)
{
throw;
}
}
}

} // namespace
