/*
 * Works in the opposite direction to ButtonListenerProxy. Managed code calls it as an
 * IButtonListener, and each event goes to the held native proxy after MapKeyToValue converts the
 * ButtonType to its ButtonTypeProxy.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace AutolockCalibration
{
  internal class ButtonListenerBridge : IButtonListener, IProxyObjectHolder<IButtonListenerProxy>
  {
    private readonly IButtonListenerProxy proxyObject;

    public ButtonListenerBridge(IButtonListenerProxy proxyObject)
    {
      this.proxyObject = proxyObject;
    }

    public void OnButtonDown(ButtonType type)
    {
      // For example, ButtonType.Side reaches the native side as BT_Side.
      ProxyObject.onButtonDown(MappingTable<ButtonTypeMap, ButtonType, ButtonTypeProxy>.Map.MapKeyToValue(type));
    }

    public void OnButtonLongPressed(ButtonType type)
    {
      ProxyObject.onButtonLongPressed(MappingTable<ButtonTypeMap, ButtonType, ButtonTypeProxy>.Map.MapKeyToValue(type));
    }

    public void OnButtonUp(ButtonType type)
    {
      ProxyObject.onButtonUp(MappingTable<ButtonTypeMap, ButtonType, ButtonTypeProxy>.Map.MapKeyToValue(type));
    }

    public IButtonListenerProxy ProxyObject => proxyObject;

    /// <summary>
    /// Holds only the proxy reference, so there is nothing to refresh.
    /// </summary>
    public void UpdateFromProxy()
    {
    }
  }
}
