/*
 * Wraps native antenna proxy objects in the public antenna types and converts enums between the
 * two sides through mapping tables. ProxySsiAntenna needs a connected GNSS sensor. It lists the
 * supported antenna types and returns an antenna wrapper chosen by type. ProxyAntenna keeps its
 * height configuration in step with the proxy: each read refreshes from the proxy, and each write
 * goes to both the base class and the proxy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace AntennaBridge
{
  /// <summary>
  /// Holds the native IAntennaProxy and exposes it as ProxyObject, which is what
  /// ProxySsiAntenna.SetAntenna passes back to the proxy.
  /// </summary>
  internal class ProxyAntenna : AntennaInternal, IProxyObjectHolder<IAntennaProxy>
  {
    /// <summary>
    /// The ID and serial number are read from the internal-antenna view of the proxy before the
    /// body runs, so ProxyObject is not yet set at that point.
    /// </summary>
    public ProxyAntenna(IAntennaProxy proxyObject)
      : base(
      IAntennaInternalProxy.getAntennaInternal(proxyObject).getID(),
      IAntennaInternalProxy.getAntennaInternal(proxyObject).getSerialNumber())
    {
      ProxyObject = proxyObject;
      // Seeds the base height configuration so a value exists before any caller reads it.
      UpdateFromProxy();
    }
    public IAntennaProxy ProxyObject { get; private set; }
    public override AntennaHeightConfiguration HeightConfiguration
    {
      get
      {
        // Every read costs a proxy call, so changes made on the proxy side are visible here.
        UpdateFromProxy();
        return base.HeightConfiguration;
      }
      set
      {
        // The base value is stored first, then the proxy receives the height and the method
        // translated to its proxy enum.
        base.HeightConfiguration = value;
        ProxyObject.setAntennaHeightConfiguration(new AntennaHeightConfigurationProxy(value.AntennaHeight, MeasurementMethodMap.Map.MapKeyToValue(value.MeasurementMethod)));
      }
    }
    /// <summary>
    /// Iterator method: the proxy is not called until enumeration starts, and each new enumeration
    /// calls it again.
    /// </summary>
    public override IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods()
    {
      var vectorResult = ProxyObject.listSupportedMeasurementMethods();
      foreach (var measurementMethod in vectorResult)
      {
        yield return MeasurementMethodMap.Map.MapValueToKey(measurementMethod);
      }
    }
    /// <summary>
    /// Writes through base.HeightConfiguration rather than the override, so refreshing does not
    /// send the same value back to the proxy through the setter.
    /// </summary>
    public void UpdateFromProxy()
    {
      var resultObject = ProxyObject.getAntennaHeightConfiguration();
      base.HeightConfiguration = new AntennaHeightConfiguration((double)resultObject.getAntennaHeight(), MeasurementMethodMap.Map.MapValueToKey(resultObject.getMeasurementMethod()));
    }
  }

  internal class MeasurementMethodMap : MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>
  {
  }
  internal class ProxySsiAntenna : SsiAntennaBase
  {
    readonly ProxyGnssSensor _proxySensor;
    readonly ISsiAntennaProxy _proxyObject;
    readonly object _syncHandle = new object();
    /// <summary>
    /// Fails with NotConnectedException before asking the interface proxy for its antenna object.
    /// </summary>
    public ProxySsiAntenna(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      _proxySensor = proxySensor;
      if (proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      _proxyObject = ISsiAntennaProxy.getSsiAntenna(interfaceProxy);
    }
    public override IEnumerable<AntennaType> ListSupportedAntennaTypes()
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      // The connection check and this proxy call run at once, but Select converts each item only
      // while the result is enumerated.
      var supportedAntennaTypes = _proxyObject.listSupportedAntennaTypes();
      return ((IEnumerable<AntennaTypeProxy>)supportedAntennaTypes).Select(supportedAntennaType => AntennaTypeMap.Map.MapValueToKey(supportedAntennaType));
    }

    public override IAntenna GetAntenna(AntennaType type)
    {
      // Shares the lock with SetAntenna, so getting and setting an antenna never interleave on one
      // instance.
      lock (_syncHandle)
      {
        if (_proxySensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        // The proxy is queried before the type is checked, so an unsupported type may throw from
        // the mapping or the proxy instead of the ArgumentOutOfRangeException below.
        var antennaProxy = _proxyObject.getAntenna(AntennaTypeMap.Map.MapKeyToValue(type));

        if (type == AntennaType.Internal)
          return new ProxyAntenna(antennaProxy);
        if (type == AntennaType.External)
          return new ProxyAntennaExternal(antennaProxy);

        throw new ArgumentOutOfRangeException("type");
      }
    }

    public override void SetAntenna(IAntenna antenna)
    {
      lock (_syncHandle)
      {
        if (_proxySensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        // Accepts only wrappers that expose their IAntennaProxy; a null antenna also yields null
        // here and ends in ArgumentException.
        var proxyHolder = antenna as IProxyObjectHolder<IAntennaProxy>;
        if (proxyHolder == null)
          throw new ArgumentException(@"Unknown antenna subclass", "antenna");
        _proxyObject.setAntenna(proxyHolder.ProxyObject);
      }
    }
    class AntennaTypeMap : MappingTable<AntennaTypeMap, AntennaType, AntennaTypeProxy>
    {
      /// <summary>
      /// Pairs each value by name, so lookups do not depend on the integer values of either enum.
      /// </summary>
      protected override void Fill()
      {
        Add(AntennaType.External, AntennaTypeProxy.External);
        Add(AntennaType.Internal, AntennaTypeProxy.Internal);
      }
    }
  }
}
