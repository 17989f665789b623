using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
using System.ComponentModel;


namespace Brimeto.Core.Supervisor
{
/// <summary> Instruct the device to Reboot </summary>
[Request]
internal partial class RebootDevice_Request : DeviceRequest<RebootDevice_Request> {


/// <summary>
/// The declaration order of these fields is the order they go on the wire; reordering changes the
/// packet layout.
/// </summary>
private TU8 deviceType;
private TU32 deviceSerial;
private TU8 optionFlags;

/// <summary>
/// Kept equal to Func_Id so lookups by either value resolve to this message.
/// </summary>
public const byte Id = 19;


/// <summary>
///  Constructor
/// </summary>
public RebootDevice_Request()
{

    // Defaults leave every field non-null, so a request built without arguments can still be sent.
    this.deviceType = new TU8();
    this.deviceSerial = new TU32();
    this.optionFlags = new TU8();
}

/// <summary>
///  Constructor
/// </summary>
public RebootDevice_Request(TU8 deviceType
    , TU32 deviceSerial
    , TU8 optionFlags
)
{
    // The instances passed in are stored by reference, not copied. Later changes to them show up
    // in this request.
    this.deviceType = deviceType;
    this.deviceSerial = deviceSerial;
    this.optionFlags = optionFlags;
}


  /// DeviceType - @XP PROPOSED
  /// 
  ///  * Define the type of @SSI device to be rebooted. @XP actions taken are either:- <ol><li> Reboot the instrument if the device type is one of INSTRUMENT, INSTRUMENT_OEM, or set to Default. This requires the <em>DeviceSerial</em> parameter have a valid serial for the instrument or be specified as 0, otherwise <ul> <li><em>STATUS_CODE_BAD_SERIAL_NUMBER</em> will be returned</li> </ul> </li><li> Reboot the attached device specified by <em>DeviceSerial</em>, if the device type indicates it's a device at a position <em>other than the external</em> connector of an @SSI instrument. Currently this is only supported for RF_MODEM @SSI devices on their high bandwidth modem pathways </li></ol> </p>
  public TU8 DeviceType {
    get { return deviceType; } set { deviceType = value; }
  }

  /// DeviceSerial - If the device type is set to 1 (Default) the DeviceSerial can be omitted or set to 0. If it does not match that of the instrument a ServiceError will be returned. Only valid instrument serials are currently supported for this reboot type.
  public TU32 DeviceSerial {
    get { return deviceSerial; } set { deviceSerial = value; }
  }

  /// OptionFlags - see <em>RebootOptionFlags</em>
  public TU8 OptionFlags {
    get { return optionFlags; } set { optionFlags = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 19;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "RebootDevice";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

}


/// <summary> Message returned in response to receiving a RebootDevice command </summary>
[Response]
internal class RebootDevice_Response : DeviceResponse<RebootDevice_Response> {
		

/// <summary>
/// Shares id 19 with RebootDevice_Request, which is how a reply is paired with its request.
/// </summary>
public const byte Id = 19;


/// <summary>
///  Constructor
/// </summary>
public RebootDevice_Response()
{



}


  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 19;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "RebootDevice";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {


}

    /// <inheritdoc />
    public override void ParseBinaryStream(BinaryReader reader, int count) {
// The reply has no payload, so parsing only records success. The count argument is ignored.
try {
Parsed = ParsedStatus.Complete;
} catch (Exception)
{
Parsed = ParsedStatus.Failed;
throw;
}
}
}

} // namespace
