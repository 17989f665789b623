/*
 * Forwards firmware update calls to the driver's firmware-update proxy, which is fetched once from
 * the interface proxy at construction. Each call first throws NotConnectedException unless the
 * sensor is connected at that moment.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace App.Connection
{
  class FirmwareUpdater : SsiFirmwareUpdateBaseBeta
  {
    private readonly ISsiFirmwareUpdateProxy proxy;
    private readonly ProxySensor mySensor;

    public FirmwareUpdater(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      mySensor = proxySensor;

      proxy = ISsiFirmwareUpdateProxy.getSsiFirmwareUpdate(interfaceProxy);
    }

    public override void Initialize(string firmwareFile)
    {
      if (mySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      proxy.initialize(firmwareFile);
    }

    /// <summary>
    /// The connection is checked again here because it may have dropped since Initialize ran.
    /// </summary>
    public override void FirmwareUpdate()
    {
      if (mySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      proxy.firmwareUpdate();
    }
  }
}
