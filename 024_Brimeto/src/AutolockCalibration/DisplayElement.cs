/*
 * Wraps a native display element, exposing its proxy, type and bounds. The bounds are copied once
 * in the constructor, and UpdateFromProxy does nothing, so later native bound changes are not
 * seen.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace AutolockCalibration
{
  internal class DisplayElement : IDisplayElement, IProxyObjectHolder<IDisplayElementProxy>
  {
    public Rectangle Bounds { get; private set; }
    public DisplayElementType Type { get; private set; }
    public IDisplayElementProxy ProxyObject { get; private set; }

    protected internal DisplayElement(IDisplayElementProxy proxyObject, DisplayElementType displayType)
    {
      ProxyObject = proxyObject;
      RectangleProxy bounds = proxyObject.getBounds();
      // Snapshot of the native rectangle taken at construction.
      Bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height);
      Type = displayType;
    }

    public void UpdateFromProxy()
    {
    }
  }
}
