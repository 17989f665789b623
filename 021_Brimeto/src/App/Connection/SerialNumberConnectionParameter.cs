/*
 * Mirrors a proxy object's serial number in the managed ConnectionParameterSerialNumber. The
 * constructor must store the proxy before calling UpdateFromProxy, because that read goes through
 * ProxyObject. Setting SerialNumber then writes the value both to the base and to the proxy's
 * serial-number settings.
 */
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace App.Connection
{
  internal class SerialNumberConnectionParameter : ConnectionParameterSerialNumber, IProxyObjectHolder<IConnectionParameterProxy>
  {
    private readonly IConnectionParameterProxy proxyObject;

    public SerialNumberConnectionParameter(IConnectionParameterProxy proxyObject)
    {
      this.proxyObject = proxyObject;
      UpdateFromProxy();
    }

    #region ConnectionParameterSerialNumber overrides

    public override string SerialNumber
    {
      get { return base.SerialNumber; }
      set
      {
        base.SerialNumber = value;
        ProxyObject.getSerialNumberSettings().setSerialNumber(value);
      }
    }

    #endregion

    #region IProxyObjectHolder<IConnectionParameterProxy> implementation

    public IConnectionParameterProxy ProxyObject
    {
      get { return proxyObject; }
    }

    public void UpdateFromProxy()
    {
      // Assigns base.SerialNumber rather than the overridden property, so a refresh from the proxy
      // does not write the same value back into it.
      base.SerialNumber = ProxyObject.getSerialNumberSettings().getSerialNumber();
    }

    #endregion
  }
}
