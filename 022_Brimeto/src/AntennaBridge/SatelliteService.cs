/*
 * Adapts a proxied GNSS satellite interface to the SsiSatellitesBase API. Each public operation
 * checks that the sensor is connected, calls the satellites proxy, and converts proxy enums and
 * objects into public types through mapping tables and adapter classes. Mask parameters travel
 * both ways: proxy parameters are wrapped by makeSatelliteMaskParameter, and SetSatelliteMask
 * unwraps them again through IProxyObjectHolder. Mask setting, streaming and satellite enabling
 * share one lock. Satellite updates reach subscribers through a listener bridge that wraps each
 * satellite and enqueues event args.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace AntennaBridge
{
  internal class SatelliteService : SsiSatellitesBase
  {
    readonly ProxyGnssSensor _proxySensor;
    private readonly ISsiSatellitesProxy _ssiSatellitesProxy;
    private IEnumerable<ISatelliteMaskParameter> _satelliteMaskParameters;
    private readonly ListenerBridgeContainer<SatelliteUpdateEventArgs, SatelliteUpdateListener> _satellitesUpdateListenerBridgeContainer;
    /// <summary>
    /// Serializes SetSatelliteMask, the streaming calls and SetSatelliteEnabled; the read methods
    /// and ResetSatelliteTracking do not take it.
    /// </summary>
    private readonly object _lockable = new object();

    /// <summary>
    /// Chooses the adapter class from the proxy's reported type. A type with no case here throws
    /// ArgumentOutOfRangeException, which then fails GetSatelliteMask or
    /// CreateSatelliteMaskParameter as a whole.
    /// </summary>
    static ISatelliteMaskParameter makeSatelliteMaskParameter(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
    {
      switch (satelliteMaskParameterProxy.getType())
      {
        case SatelliteMaskParameterTypeProxy.MinElevation: return new SatelliteMaskParameterMinElevationAdapter(satelliteMaskParameterProxy);
        case SatelliteMaskParameterTypeProxy.TrackGPS: return new SatelliteMaskParameterGpsAdapter(satelliteMaskParameterProxy);
        case SatelliteMaskParameterTypeProxy.TrackGLONASS: return new TrackGlonassParameter(satelliteMaskParameterProxy);
        case SatelliteMaskParameterTypeProxy.TrackGalileo: return new TrackGalileoParameter(satelliteMaskParameterProxy);
        case SatelliteMaskParameterTypeProxy.TrackBeiDou: return new TrackBeiDouParameter(satelliteMaskParameterProxy);
        case SatelliteMaskParameterTypeProxy.TrackQZSS: return new TrackQzssParameter(satelliteMaskParameterProxy);
        case SatelliteMaskParameterTypeProxy.TrackL2C: return new TrackL2CParameter(satelliteMaskParameterProxy);
        case SatelliteMaskParameterTypeProxy.TrackL5: return new TrackL5Parameter(satelliteMaskParameterProxy);
        case SatelliteMaskParameterTypeProxy.TrackSBAS: return new SatelliteMaskParameterSbasAdapter(satelliteMaskParameterProxy);
        case SatelliteMaskParameterTypeProxy.TrackIRNSS: return new SatelliteMaskParameterIrnssAdapter(satelliteMaskParameterProxy);
        default: throw new ArgumentOutOfRangeException("satelliteMaskParameterProxy");
      }
    }

    public SatelliteService(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      _proxySensor = proxySensor;
      // The connection is required already at construction, not only when methods are called.
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      _ssiSatellitesProxy = ISsiSatellitesProxy.getSsiSatellites(interfaceProxy);
#pragma warning disable 0618
      // The container receives the proxy's add and remove methods as delegates, so it can register
      // and unregister its listener as subscribers come and go.
      _satellitesUpdateListenerBridgeContainer = new ListenerBridgeContainer<SatelliteUpdateEventArgs, SatelliteUpdateListener>(proxySensor, _ssiSatellitesProxy.addSatelliteUpdateListener, _ssiSatellitesProxy.removeSatelliteUpdateListener);
#pragma warning restore 0618
    }

    /// <summary>
    /// This is an iterator, so the connection check and the proxy call run only when enumeration
    /// starts. Calling the method without enumerating the result throws nothing, even while
    /// disconnected.
    /// </summary>
    public override IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes()
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      var vector = _ssiSatellitesProxy.listSupportedSatelliteMaskParameterTypes();
      // The using block disposes the proxy enumerator even if the caller stops enumerating early.
      using (var it = vector.GetEnumerator())
      {
        while (it.MoveNext())
        {
          SatelliteMaskParameterTypeProxy satelliteMaskParameterType = it.Current;
          yield return SatelliteMaskParameterTypeMap.Map.MapValueToKey(satelliteMaskParameterType);
        }
      }
    }

    public override ISatelliteMaskParameter CreateSatelliteMaskParameter(SatelliteMaskParameterType satelliteMaskParameterType)
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      // Enumerates the device's supported list on every call. If it lists only MinElevation and
      // TrackGPS, asking for TrackL5 throws ArgumentException here, and the proxy is never asked
      // to create the parameter.
      if (!ListSupportedSatelliteMaskParameterTypes().Contains(satelliteMaskParameterType))
        throw new ArgumentException("Unsupported satellite mask parameter type", "satelliteMaskParameterType");
      // The public type is mapped to the proxy type, and the created proxy parameter is wrapped by
      // the matching adapter.
      return makeSatelliteMaskParameter(_ssiSatellitesProxy.createSatelliteMaskParameter(SatelliteMaskParameterTypeMap.Map.MapKeyToValue(satelliteMaskParameterType)));
    }

    public override SatelliteMask GetSatelliteMask()
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      // Reads the mask currently held by the device. An empty parameter vector yields a
      // SatelliteMask with no parameters.
      ISatelliteMaskParameterVector satelliteMaskParameterVector = _ssiSatellitesProxy.getSatelliteMask().getParameters();
      List<ISatelliteMaskParameter> satelliteMaskParameterList = new List<ISatelliteMaskParameter>();
      using (ISatelliteMaskParameterVector.ISatelliteMaskParameterVectorEnumerator it = satelliteMaskParameterVector.GetEnumerator())
      {
        while (it.MoveNext())
        {
          ISatelliteMaskParameterProxy satelliteMaskParameterProxy = it.Current;
          satelliteMaskParameterList.Add(makeSatelliteMaskParameter(satelliteMaskParameterProxy));
        }
      }
      return new SatelliteMask(satelliteMaskParameterList);
    }

    public override void SetSatelliteMask(SatelliteMask satelliteMask)
    {
      lock (_lockable)
      {
        if (_proxySensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        // Stored before the loop below, so this field is assigned even when a later parameter is
        // rejected.
        _satelliteMaskParameters = satelliteMask.Parameters;
        // A new proxy mask is built each time, so the device receives only the parameters passed
        // in this call.
        SatelliteMaskProxy satelliteMaskProxy = new SatelliteMaskProxy();
        foreach (ISatelliteMaskParameter parameter in _satelliteMaskParameters)
        {
          // Only parameters that expose their proxy through IProxyObjectHolder can be sent. Any
          // other kind throws before setSatelliteMask runs, so the device mask stays unchanged.
          if (parameter is IProxyObjectHolder<ISatelliteMaskParameterProxy> parameterProxy)
            satelliteMaskProxy.addParameter(parameterProxy.ProxyObject);
          else
            throw new ArgumentException("Unknown parameter subclass", "satelliteMask");
        }
        _ssiSatellitesProxy.setSatelliteMask(satelliteMaskProxy);
      }
    }

    public override void StartSatelliteStreaming()
    {
      lock (_lockable)
      {
        if (_proxySensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        // The state is set to Starting before the proxy call. If the call throws, it returns to
        // Stopped and the exception is rethrown, so a failed start never leaves the state at
        // Starting.
        CurrentStreamingState = StreamingState.Starting;
        try
        {
          _ssiSatellitesProxy.startSatelliteStreaming();
          CurrentStreamingState = StreamingState.Started;
        }
        catch (Exception)
        {
          CurrentStreamingState = StreamingState.Stopped;
          throw;
        }
      }
    }

    public override void StopSatelliteStreaming()
    {
      lock (_lockable)
      {
        if (_proxySensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        // Mirrors StartSatelliteStreaming. If the stop fails, the state returns to Started,
        // because the stream is assumed to still be running.
        CurrentStreamingState = StreamingState.Stopping;
        try
        {
          _ssiSatellitesProxy.stopSatelliteStreaming();
          CurrentStreamingState = StreamingState.Stopped;
        }
        catch (Exception)
        {
          CurrentStreamingState = StreamingState.Started;
          throw;
        }
      }
    }

    public override void SetSatelliteEnabled(ISatellite satellite, bool enabled)
    {
      lock (_lockable)
      {
        if (_proxySensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        // The satellite must carry its proxy object. Other ISatellite implementations throw
        // ArgumentException before any device call.
        if (!(satellite is IProxyObjectHolder<ISatelliteProxy> holder))
          throw new ArgumentException("Unknown satellite subclass", "satellite");
        _ssiSatellitesProxy.setSatelliteEnabled(holder.ProxyObject, enabled);
      }
    }

    /// <summary>
    /// Deferred like ListSupportedSatelliteMaskParameterTypes: the connection check runs only when
    /// enumeration begins.
    /// </summary>
    public override IEnumerable<SatelliteType> ListSupportedSatelliteTypes()
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      var vector = _ssiSatellitesProxy.listSupportedSatelliteTypes();
      using (var it = vector.GetEnumerator())
      {
        while (it.MoveNext())
        {
          var satelliteTypeProxy = it.Current;
          yield return SatelliteAdapter.SatelliteTypeMapping.Map.MapValueToKey(satelliteTypeProxy);
        }
      }
    }

    /// <summary>
    /// Unlike the other device-changing calls, this one runs without taking _lockable.
    /// </summary>
    public override void ResetSatelliteTracking()
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      _ssiSatellitesProxy.resetSatelliteTracking();
    }

    /// <summary>
    /// Subscription is handled entirely by the bridge container, which owns the proxy listener
    /// registration.
    /// </summary>
    public override event EventHandler<SatelliteUpdateEventArgs> SatellitesUpdate
    {
      add => _satellitesUpdateListenerBridgeContainer.Add(value);
      remove => _satellitesUpdateListenerBridgeContainer.Remove(value);
    }

    /// <summary>
    /// A two-way table between public and proxy mask parameter types. MapKeyToValue goes from
    /// public to proxy and MapValueToKey the reverse. The enum member names differ in spelling for
    /// SBAS (TrackSbas against TrackSBAS).
    /// </summary>
    private class SatelliteMaskParameterTypeMap : MappingTable<SatelliteMaskParameterTypeMap, SatelliteMaskParameterType, SatelliteMaskParameterTypeProxy>
    {
      protected override void Fill()
      {
        Add(SatelliteMaskParameterType.SatelliteMinimumElevation, SatelliteMaskParameterTypeProxy.MinElevation);
        Add(SatelliteMaskParameterType.TrackGPS, SatelliteMaskParameterTypeProxy.TrackGPS);
        Add(SatelliteMaskParameterType.TrackGLONASS, SatelliteMaskParameterTypeProxy.TrackGLONASS);
        Add(SatelliteMaskParameterType.TrackGalileo, SatelliteMaskParameterTypeProxy.TrackGalileo);
        Add(SatelliteMaskParameterType.TrackBeiDou, SatelliteMaskParameterTypeProxy.TrackBeiDou);
        Add(SatelliteMaskParameterType.TrackQZSS, SatelliteMaskParameterTypeProxy.TrackQZSS);
        Add(SatelliteMaskParameterType.TrackSbas, SatelliteMaskParameterTypeProxy.TrackSBAS);
        Add(SatelliteMaskParameterType.TrackL2C, SatelliteMaskParameterTypeProxy.TrackL2C);
        Add(SatelliteMaskParameterType.TrackL5, SatelliteMaskParameterTypeProxy.TrackL5);
        Add(SatelliteMaskParameterType.TrackIRNSS, SatelliteMaskParameterTypeProxy.TrackIRNSS);
      }
    }

    /// <summary>
    /// Receives callbacks from the proxy and turns them into SatelliteUpdateEventArgs. Its queue
    /// and handler are set through IListenerBridge.
    /// </summary>
    private class SatelliteUpdateListener : ISatelliteUpdateListenerProxy, IListenerBridge<SatelliteUpdateEventArgs>
    {
      public IEventInvokeQueue<SatelliteUpdateEventArgs> EventInvokeQueue { get; set; }

      public EventHandler<SatelliteUpdateEventArgs> EventHandler { get; set; }

      /// <summary>
      /// Builds a fresh SatelliteContainer for every callback, so each event carries its own
      /// collection.
      /// </summary>
      public override void onSatelliteUpdate(SatelliteUpdateProxy satelliteUpdate)
      {
        SatelliteContainer satelliteContainer = new SatelliteContainer();
        foreach (ISatelliteProxy satelliteProxy in satelliteUpdate.getSatelliteContainer().getSatellites())
        {
          // Wraps the result of clone() instead of the proxy that the update object returns.
          satelliteContainer.Add(new SatelliteAdapter(satelliteProxy.clone()));
        }
        // If no queue has been assigned, the update is dropped without an error.
        EventInvokeQueue?.Enqueue(new SatelliteUpdateEventArgs(satelliteContainer));
      }
    }
  }
}
