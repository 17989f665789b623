using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
using System.ComponentModel;


namespace Brimeto.Core.Supervisor
{
[Request]
internal partial class SetUsbPortsPower_Request : DeviceRequest<SetUsbPortsPower_Request> {


/// <summary>
/// HubChain is a 32-bit value whose layout is given by the HubChain property comment. Fields are
/// written in declaration order.
/// </summary>
private TU32 hubChain;
private TBool powerOn;

/// <summary>
/// Id 21 pairs this request with SetUsbPortsPower_Response.
/// </summary>
public const byte Id = 21;


/// <summary>
///  Constructor
/// </summary>
public SetUsbPortsPower_Request()
{

    this.hubChain = new TU32();
    this.powerOn = new TBool();
}

/// <summary>
///  Constructor
/// </summary>
public SetUsbPortsPower_Request(TU32 hubChain
    , TBool powerOn
)
{
    this.hubChain = hubChain;
    this.powerOn = powerOn;
}


  /// HubChain - The hub chain for which USB power should be turned on or off.  The value is to be built up based on any USB Hubs.  For example, consider a situation where there is:-</br> - USB Hub 1 connected to port A</br>- USB Hub 2 connected to port B on USB Hub 1</br> - USB port C on USB Hub 2</br></br>  For port A on USB Hub 1, the hub chain value would be 0x0001. </br>For port B on USB Hub 2, the hub chain value would be 0x0201. </br>For port D on USB Hub 2, the hub chain value would be 0x0211
  public TU32 HubChain {
    get { return hubChain; } set { hubChain = value; }
  }

  /// PowerOn - Turn port power on or off.
  public TBool PowerOn {
    get { return powerOn; } set { powerOn = value; }
  }

  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 21;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "SetUsbPortsPower";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {


try
{

            // The order is hubChain then powerOn; the receiver reads them in this same fixed
            // order.
            hubChain.ToBinaryStream(writer);
            powerOn.ToBinaryStream(writer);
}
catch(Exception)
{
// This only rethrows, so the exception reaches the caller with no extra handling.
throw;
}
}
}



/// <summary>
/// Acknowledgement only; it has no fields to write or read.
/// </summary>
[Response]
internal class SetUsbPortsPower_Response : DeviceResponse<SetUsbPortsPower_Response> {
		

/// <summary>
/// Has the same id as the request so that the reply can be correlated.
/// </summary>
public const byte Id = 21;


/// <summary>
///  Constructor
/// </summary>
public SetUsbPortsPower_Response()
{



}


  /// <inheritdoc />
  [DefaultValue(false)] public override bool IsInternal { get { return  false;} }

  /// <inheritdoc />
  public override byte Func_Id { get { return 21;} }


  /// <inheritdoc />
  public override string Func_Name { get { return "SetUsbPortsPower";} }

  /// <inheritdoc />
  public override byte Func_InterfaceId { get { return 255; } }

  /// <inheritdoc />
  public override TU16 DefaultTimeOut { get { return (TU16)3;} }

    /// <inheritdoc />
    public override void ToBinaryStream(BinaryWriter writer) {


}

    /// <inheritdoc />
    public override void ParseBinaryStream(BinaryReader reader, int count) {
// With no payload, parsing does nothing but mark the message Complete.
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
