using System.Linq;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
  /// <summary>
  /// Representation of a C# Class mirroring a C++ Proxy Class
  /// </summary>
  public interface IProxyObjectHolder<TProxyType>
  {
    /// <summary>
    /// Gets the C++ object this instance is mirroring.
    /// </summary>
    TProxyType ProxyObject { get; }

    /// <summary>
    /// Update maybe changed properties of current instance by calling C++ methods to get current values
    /// from underlying C++ class/object. 
    /// </summary>
    void UpdateFromProxy();
  }
}
