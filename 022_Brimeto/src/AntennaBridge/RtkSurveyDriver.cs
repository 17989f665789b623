/*
 * Adapts a low-level GNSS RTK survey proxy to the public SsiRtkBase survey interface. The
 * constructor needs a connected sensor, gets the survey proxy, and wires one listener container
 * per event to that proxy's add/remove registration methods. Public enums are translated to and
 * from proxy enums through the nested mapping tables. Factory methods wrap newly created proxy
 * objects in settings classes, and StartSurvey unwraps those same objects back into a
 * SurveySettingsProxy. Nested listener classes turn proxy callbacks into event args and enqueue
 * them, and most public members throw NotConnectedException while the sensor is not connected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss;
using DriverCommon = Brimeto.Ssi.DriverCommon;
using DriverProxy = Brimeto.Ssi.DriverProxy;

namespace AntennaBridge
{
  /// <summary>
  /// Keeps the caller's SurveySettings between StartSurvey and EndSurvey and forwards every other
  /// query or command straight to the survey proxy, so states are read live rather than cached.
  /// </summary>
  class RtkSurveyDriver : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk.SsiRtkBase
  {
    /// <summary>
    /// Sensor whose ConnectionState is checked before each proxy call; it is also handed to the
    /// listener containers and to some settings wrappers.
    /// </summary>
    private readonly ProxyGnssSensor mSensor;
    /// <summary>
    /// Set by StartSurvey and cleared by EndSurvey; the SurveySettings getter returns it, or null
    /// while it is unset.
    /// </summary>
    private SurveySettings mSurveySettings;
    private ISsiRTKSurveyProxy mProxySurvey;
    /// <summary>
    /// Proxy-side settings built by StartSurvey and passed to startSurvey; each successful start
    /// replaces it, and EndSurvey does not clear it.
    /// </summary>
    private SurveySettingsProxy mProxySurveySettings;
    /// <summary>
    /// Reset to null by EndSurvey together with mSurveySettings.
    /// </summary>
    private IProxyObjectHolder<ICorrectionDataSourceProxy> mDataReceivedObject;
    /// <summary>
    /// Each container ties one public event to one proxy listener type; all are created in the
    /// constructor and are never replaced.
    /// </summary>
    private readonly ListenerBridgeContainer<SurveyStateChangedEventArgs, SurveyStateListener> mSurveyStateListener;
    private readonly ListenerBridgeContainer<ReferenceStationUpdateEventArgs, ReferenceStationListener> mReferenceStationListener;
    private readonly ListenerBridgeContainer<XFillStateChangedEventArgs, XFillStateListener> mXFillStateListener;
    private readonly ListenerBridgeContainer<XFillRTXStateChangedEventArgs, XFillRtxStateListener> mXFillRTXStateListener;
    /// <summary>
    /// The two-argument container serves both DatumRTCMParametersUpdate and
    /// DatumRTCMGridResidualsUpdate through a single proxy listener registration.
    /// </summary>
    private readonly ListenerBridgeContainer2<DatumRtcmParametersEventArgs, DatumRtcmGridResidualsEventArgs, DatumRtcmListener> mDatumRTCMParametersListener;
    private readonly ListenerBridgeContainer<CorrectionDataReceivedEventArgs, CorrectionDataListener> mCorrectionDataReceivedListener;
    /// <summary>
    /// Serializes StartSurvey and EndSurvey so the stored settings fields and the proxy start/end
    /// calls of the two methods do not interleave.
    /// </summary>
    private readonly object mLockObject = new object();

    /// <summary>
    /// Pairs public link parameter types with proxy values; MapKeyToValue converts caller arguments
    /// for the proxy and MapValueToKey converts proxy lists back for the caller.
    /// </summary>
    private class LinkParameterTypeMap : DriverCommon.MappingTable<LinkParameterTypeMap, LinkParameterType, LinkParameterTypeProxy>
    {
      protected override void Fill()
      {
        Add(LinkParameterType.InternalInternet, LinkParameterTypeProxy.LinkParameterType_InternalInternet);
        Add(LinkParameterType.ControllerInternet, LinkParameterTypeProxy.LinkParameterType_ControllerInternet);
        Add(LinkParameterType.InternalModem, LinkParameterTypeProxy.LinkParameterType_InternalModem);
        Add(LinkParameterType.ControllerModem, LinkParameterTypeProxy.LinkParameterType_ControllerModem);
        Add(LinkParameterType.BluetoothModem, LinkParameterTypeProxy.LinkParameterType_BluetoothModem);
        Add(LinkParameterType.InternalBluetooth, LinkParameterTypeProxy.LinkParameterType_InternalBluetooth);
        Add(LinkParameterType.InternalRadio, LinkParameterTypeProxy.LinkParameterType_InternalRadio);
        Add(LinkParameterType.RTXSatellite, LinkParameterTypeProxy.LinkParameterType_RTXSatellite);
        Add(LinkParameterType.ExternalRadio, LinkParameterTypeProxy.LinkParameterType_ExternalRadio);
        // The fully qualified name refers to the same proxy enum used by the other entries.
        Add(LinkParameterType.Satellite, DriverProxy.Gnss.Wrapper.LinkParameterTypeProxy.LinkParameterType_Satellite);
      }
    }
    /// <summary>
    /// Used by ListSupportedRtkFeatureTypes and CreateRtkFeature; the public PPP member corresponds
    /// to the proxy's PPP_Service value.
    /// </summary>
    private class RtkFeatureTypeMap : DriverCommon.MappingTable<RtkFeatureTypeMap, RtkFeatureType, RTKFeatureTypeProxy>
    {
      protected override void Fill()
      {
        Add(RtkFeatureType.XFill, RTKFeatureTypeProxy.RTKFeatureType_XFill);
        Add(RtkFeatureType.UserIdentification, RTKFeatureTypeProxy.RTKFeatureType_UserIdentification);
        Add(RtkFeatureType.PPP, RTKFeatureTypeProxy.RTKFeatureType_PPP_Service);
      }
    }
    /// <summary>
    /// Used by the SurveyState getter and by SurveyStateListener; the public Idle state corresponds
    /// to the proxy's SurveyState_NotRunning.
    /// </summary>
    private class SurveyStateMap : DriverCommon.MappingTable<SurveyStateMap, SurveyState, DriverProxy.Gnss.Wrapper.SurveyStateProxy>
    {
      protected override void Fill()
      {
        Add(SurveyState.Ending, DriverProxy.Gnss.Wrapper.SurveyStateProxy.SurveyState_Ending);
        Add(SurveyState.Running, DriverProxy.Gnss.Wrapper.SurveyStateProxy.SurveyState_Running);
        Add(SurveyState.Idle, DriverProxy.Gnss.Wrapper.SurveyStateProxy.SurveyState_NotRunning);
        Add(SurveyState.LinkDown, DriverProxy.Gnss.Wrapper.SurveyStateProxy.SurveyState_LinkDown);
        Add(SurveyState.Starting, DriverProxy.Gnss.Wrapper.SurveyStateProxy.SurveyState_Starting);
      }
    }
    /// <summary>
    /// Converts the proxy xfill state for the XFillState getter and for XFillStateListener.
    /// </summary>
    private class XFillStateMap : DriverCommon.MappingTable<XFillStateMap, XFillState, DriverProxy.Gnss.Wrapper.XFillStateProxy>
    {
      protected override void Fill()
      {
        Add(XFillState.NotReady, DriverProxy.Gnss.Wrapper.XFillStateProxy.XFillState_NotReady);
        Add(XFillState.Ready, DriverProxy.Gnss.Wrapper.XFillStateProxy.XFillState_Ready);
        Add(XFillState.Running, DriverProxy.Gnss.Wrapper.XFillStateProxy.XFillState_Running);
      }
    }
    /// <summary>
    /// Converts the proxy xfill RTX state for the XFillRTXState getter and for
    /// XFillRtxStateListener.
    /// </summary>
    private class XFillRtxStateMap : DriverCommon.MappingTable<XFillRtxStateMap, XFillRTXState, DriverProxy.Gnss.Wrapper.XFillRTXStateProxy>
    {
    }
    /// <summary>
    /// Used in both directions: caller types are mapped to proxy values for the create, list and
    /// reconnect calls, and proxy lists are mapped back; NTRIPVRS corresponds to the proxy's
    /// NTRIPWithVRSPosition value.
    /// </summary>
    private class CorrectionDataSourceTypeMap : DriverCommon.MappingTable<CorrectionDataSourceTypeMap, CorrectionDataSourceType, CorrectionDataSourceTypeProxy>
    {
      protected override void Fill()
      {
        Add(CorrectionDataSourceType.NTRIP, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_NTRIP);
        Add(CorrectionDataSourceType.GSM, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_GSM);
        Add(CorrectionDataSourceType.RadioRover, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_RadioRover);
        Add(CorrectionDataSourceType.RTXViaSatellite, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_RTXViaSatellite);
        Add(CorrectionDataSourceType.BluetoothRover, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_BluetoothRover);
        Add(CorrectionDataSourceType.BluetoothBase, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_BluetoothBase);
        Add(CorrectionDataSourceType.DirectIP, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_DirectIP);
        Add(CorrectionDataSourceType.NTRIPVRS, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_NTRIPWithVRSPosition);
        Add(CorrectionDataSourceType.DirectIPBase, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_DirectIPBase);
        Add(CorrectionDataSourceType.GSMInternal, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_GSMInternal);
        Add(CorrectionDataSourceType.RadioBase, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_RadioBase);
        Add(CorrectionDataSourceType.RTXViaIp, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_RTXViaIP);
        Add(CorrectionDataSourceType.BrimetoHub, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_BrimetoHub);
        Add(CorrectionDataSourceType.PPPService, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_PPP_Service);
      }
    }
    /// <summary>
    /// Converts the height indicator carried in datum RTCM parameter updates.
    /// </summary>
    private class RtcmHeightIndicationMap : DriverCommon.MappingTable<RtcmHeightIndicationMap, RtcmHeightIndicationType, RtcmHeightIndicationTypeProxy>
    {
      protected override void Fill()
      {
        Add(RtcmHeightIndicationType.Geometric, RtcmHeightIndicationTypeProxy.RHIT_Geometric);
        Add(RtcmHeightIndicationType.WGS84Physical, RtcmHeightIndicationTypeProxy.RHIT_WGS84Physical);
        Add(RtcmHeightIndicationType.LocalPhysical, RtcmHeightIndicationTypeProxy.RHIT_LocalPhysical);
        Add(RtcmHeightIndicationType.UnknownGeoid, RtcmHeightIndicationTypeProxy.RHIT_UnknownGeoid);
      }
    }
    /// <summary>
    /// Converts the computation indicator carried in datum RTCM parameter updates.
    /// </summary>
    private class RtcmDatumCalculationMap : DriverCommon.MappingTable<RtcmDatumCalculationMap, RtcmDatumCalculationType, RtcmDatumCalculationTypeProxy>
    {
    }
    /// <summary>
    /// Builds the driver on an already connected sensor; no proxy is obtained and no container is
    /// created when the sensor is disconnected.
    /// </summary>
    public RtkSurveyDriver(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      // Checked first, so a disconnected sensor fails before getSsiRTKSurvey is called.
      if (proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      mProxySurvey = ISsiRTKSurveyProxy.getSsiRTKSurvey(interfaceProxy);
      mSensor = proxySensor;
      // Each container receives the add/remove method groups bound to mProxySurvey, so subscribing
      // to the matching public event goes through the proxy's listener registration.
      mSurveyStateListener = new ListenerBridgeContainer<SurveyStateChangedEventArgs, SurveyStateListener>(mSensor, this.mProxySurvey.addSurveyStateListener, this.mProxySurvey.removeSurveyStateListener);
      mReferenceStationListener = new ListenerBridgeContainer<ReferenceStationUpdateEventArgs, ReferenceStationListener>(mSensor, this.mProxySurvey.addReferenceStationListener, this.mProxySurvey.removeReferenceStationListener);
      // proxySensor is the same object just stored in mSensor.
      mCorrectionDataReceivedListener = new ListenerBridgeContainer<CorrectionDataReceivedEventArgs, CorrectionDataListener>(proxySensor, this.mProxySurvey.addCorrectionDataReceivedListener, this.mProxySurvey.removeCorrectionDataReceivedListener);
      mXFillStateListener = new ListenerBridgeContainer<XFillStateChangedEventArgs, XFillStateListener>(mSensor, this.mProxySurvey.addXFillStateListener, this.mProxySurvey.removeXFillStateListener);
      mXFillRTXStateListener = new ListenerBridgeContainer<XFillRTXStateChangedEventArgs, XFillRtxStateListener>(mSensor, this.mProxySurvey.addXFillRTXStateListener, this.mProxySurvey.removeXFillRTXStateListener);
      mDatumRTCMParametersListener = new ListenerBridgeContainer2<DatumRtcmParametersEventArgs, DatumRtcmGridResidualsEventArgs, DatumRtcmListener>(mSensor, this.mProxySurvey.addRTCMOnlineTransformationListener, this.mProxySurvey.removeRTCMOnlineTransformationListener);
    }
    /// <summary>
    /// Retrieve the actual state of the survey
    /// </summary>
    public override SurveyState SurveyState
    {
      // Reads the state from the proxy on every call and maps it back to the public enum; nothing
      // is cached in this class.
      get 
      {
        if (this.mSensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        return SurveyStateMap.Map.MapValueToKey(mProxySurvey.getSurveyState());
      }
      // Writes are ignored; the value always comes from the proxy.
      protected set { return; }
    }
    /// <summary>
    /// Retrieve the actual state of xfill
    /// </summary>
    public override XFillState XFillState
    {
      get
      {
        if (this.mSensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        // Same pattern as SurveyState: a connection check, then a live proxy read mapped through
        // XFillStateMap.
        return XFillStateMap.Map.MapValueToKey(mProxySurvey.getXFillState());
      }
      // Writes are ignored; the getter always queries the proxy.
      protected set
      {
        return;
      }
    }
    public override XFillRTXState XFillRTXState
    {
      get
      {
        if (this.mSensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        // Live read of the xfill RTX state, mapped through XFillRtxStateMap.
        return XFillRtxStateMap.Map.MapValueToKey(mProxySurvey.getXFillRTXState());
      }
      // Writes are ignored; the getter always queries the proxy.
      protected set
      {
        return;
      }
    }

    /// <summary>
    /// The surveySettings of this sensor, or null if no survey is running.
    /// Throws NotConnectedException exception, if the sensor is not connected.
    /// </summary>
    public override SurveySettings SurveySettings
    {
      // Returns the settings object passed to the last StartSurvey, after refreshing its link
      // parameter and correction source wrappers from their proxy objects.
      get
      {
        if (this.mSensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();

        // We allow operations only while a survey is running.
        var mSurveySettings = this.mSurveySettings;
        // Null before the first StartSurvey and after EndSurvey, with no refresh attempted.
        if (mSurveySettings == null)
          return null;
        
        // The as-casts give null for objects that are not proxy holders, and
        // updateProxyObjectFromBridgeObject then skips them.
        updateProxyObjectFromBridgeObject(this.mSurveySettings.CorrectionDataSource as IProxyObjectHolder<ICorrectionDataSourceProxy>);
        updateProxyObjectFromBridgeObject(this.mSurveySettings.LinkParameter as IProxyObjectHolder<ILinkParameterProxy>);

        return this.mSurveySettings;
      }
    }
    /// <summary>
    /// Calls UpdateFromProxy on the holder so the wrapper picks up values from its proxy object; a
    /// null holder is ignored.
    /// </summary>
    private void updateProxyObjectFromBridgeObject<T>(IProxyObjectHolder<T> proxyObjectHolder)
    {
      if (proxyObjectHolder != null)
        proxyObjectHolder.UpdateFromProxy();
    }
    /// <summary>
    /// This is an iterator, so the connection check and the proxy call run on the first MoveNext,
    /// not when the method is called.
    /// </summary>
    public override IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes()
    {
      if (this.mSensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      // Each proxy value in the returned vector is mapped back to the public enum as it is
      // enumerated.
      DriverProxy.Gnss.Wrapper.LinkParameterTypeVector linkParameterTypes = mProxySurvey.listSupportedLinkParameterTypes();
      foreach (DriverProxy.Gnss.Wrapper.LinkParameterTypeProxy linkParameterTypeProxy in linkParameterTypes)
      {
        yield return LinkParameterTypeMap.Map.MapValueToKey(linkParameterTypeProxy);
      }
    }
    /// <summary>
    /// Iterator as well: the caller's link type is mapped to the proxy value only when enumeration
    /// starts, and each supported proxy source type is mapped back.
    /// </summary>
    public override IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType)
    {
      if (this.mSensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      // The argument goes key to value for the query, and the results go value to key on the way
      // out.
      var correctionDataSourceTypes = mProxySurvey.listSupportedCorrectionDataSourceTypes(LinkParameterTypeMap.Map.MapKeyToValue(linkParameterType));
      foreach (var correctionDataSourceType in correctionDataSourceTypes)
      {
        yield return CorrectionDataSourceTypeMap.Map.MapValueToKey(correctionDataSourceType);
      }
    }
    /// <summary>
    /// Lists the RTK features the proxy supports for one correction source type; like the other
    /// list methods, it is deferred until enumerated.
    /// </summary>
    public override IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType correctionDataSourceType)
    {
      if (this.mSensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      RTKFeatureTypeVector rtkFeatureTypes = mProxySurvey.listSupportedRTKFeatureTypes(CorrectionDataSourceTypeMap.Map.MapKeyToValue(correctionDataSourceType));
      foreach (RTKFeatureTypeProxy rtkFeatureTypeProxy in rtkFeatureTypes)
      {
        yield return RtkFeatureTypeMap.Map.MapValueToKey(rtkFeatureTypeProxy);
      }
    }
    /// <summary>
    /// Asks the proxy for a link parameter object of the mapped type and wraps it in the matching
    /// public settings class.
    /// </summary>
    public override ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType)
    {
      if (this.mSensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      // IsSupported runs before any proxy object is created, so an unsupported type raises
      // ArgumentException without a proxy call.
      if (IsSupported(linkParameterType) == false)
        throw new ArgumentException("Given link parameter type is not supported.", "linkParameterType");

      // The proxy object is created before the switch, so it also exists for the types that then
      // return null.
      var proxyObject = mProxySurvey.createLinkParameter(LinkParameterTypeMap.Map.MapKeyToValue(linkParameterType));
      switch (linkParameterType)
      {
        case LinkParameterType.InternalInternet:
          // InternalInternet is wrapped as ControllerInternetConnection, while ControllerInternet
          // below gets ControllerBrimeto, which also takes the sensor.
          return new ControllerInternetConnection(proxyObject);
        case LinkParameterType.ControllerInternet:
          return new ControllerBrimeto(mSensor, proxyObject);
        case LinkParameterType.InternalModem:
          return new InternalModemSettings(proxyObject);
        case LinkParameterType.ControllerModem:
          // ControllerModem and BluetoothModem have no wrapper here and return null, leaving the
          // created proxy object unused.
          return null;
        case LinkParameterType.BluetoothModem:
          return null;
        case LinkParameterType.InternalRadio:
          return new InternalRadioSetting(proxyObject);
        case LinkParameterType.InternalBluetooth:
          return new BluetoothLinkParameters(proxyObject);
        case LinkParameterType.ExternalRadio:
          return new ExternalRadioSetting(proxyObject);
        case LinkParameterType.RTXSatellite:
          return new PPPSatelliteConnection(proxyObject);
        case LinkParameterType.Satellite:
          return new SatelliteSetting(proxyObject);
        default:
          // Reached only for a value outside the cases listed, after the proxy call has already
          // happened.
          throw new ArgumentOutOfRangeException("linkParameterType");
      }
    }

    /// <summary>
    /// Creates a proxy correction source of the mapped type and wraps it; unlike
    /// CreateLinkParameter, there is no IsSupported check before the proxy call.
    /// </summary>
    public override ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType)
    {
      if (this.mSensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      var proxyObject = mProxySurvey.createCorrectionDataSource(CorrectionDataSourceTypeMap.Map.MapKeyToValue(correctionDataSourceType));
      switch (correctionDataSourceType)
      {
        case CorrectionDataSourceType.NTRIP:
          // Wrappers for NTRIP, DirectIP, RTXViaIp, BrimetoHub, GSMInternal and NTRIPVRS receive
          // the sensor as well as the proxy object; the others get only the proxy object.
          return new InternetNTRIP(mSensor, proxyObject);
        case CorrectionDataSourceType.DirectIP:
          return new DirectIPCorrectionSource(mSensor, proxyObject);
        case CorrectionDataSourceType.RadioBase:
          return new RadioBase(proxyObject);
        case CorrectionDataSourceType.RadioRover:
          return new RadioRover(proxyObject);
        case CorrectionDataSourceType.RTXViaSatellite:
          return new RtxViaSatelliteCorrectionSource(proxyObject);
        case CorrectionDataSourceType.RTXViaIp:
          return new RtxViaIpCorrectionSource(mSensor, proxyObject);
        case CorrectionDataSourceType.BluetoothRover:
          // The rover wrapper gets reconnectBluetoothDevice as a callback, so it can ask this
          // driver to re-establish the Bluetooth link.
          return new BluetoothRover(proxyObject, reconnectBluetoothDevice);
        case CorrectionDataSourceType.BrimetoHub:
          return new HubCorrectionDataSource(mSensor, proxyObject);
        case CorrectionDataSourceType.BluetoothBase:
          return new InternalBluetoothBaseSetting(proxyObject);
        case CorrectionDataSourceType.GSM:
          // GSM has no wrapper and returns null after its proxy object has been created.
          return null;
        case CorrectionDataSourceType.GSMInternal:
          return new GsmCorrectionDataSource(mSensor, proxyObject);
        case CorrectionDataSourceType.NTRIPVRS:
          return new VRSettings(mSensor, proxyObject);
        case CorrectionDataSourceType.DirectIPBase:
          return new DirectIPBaseStation(proxyObject);
        case CorrectionDataSourceType.PPPService:
          return new PppServiceSettingsAdapter(proxyObject);
        default:
          // Reached only for values outside the cases listed, after the proxy object has been
          // created.
          throw new ArgumentOutOfRangeException("correctionDataSourceType");
      }
    }
    /// <summary>
    /// Creates a proxy RTK feature and wraps it in the adapter for XFill, UserIdentification or
    /// PPP; any other value throws ArgumentOutOfRangeException.
    /// </summary>
    public override IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType)
    {
      if (this.mSensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      var proxyObject = mProxySurvey.createRTKFeature(RtkFeatureTypeMap.Map.MapKeyToValue(rtkFeatureType));
      switch (rtkFeatureType)
      {
        case RtkFeatureType.XFill:
          return new RtkFeatureXFillAdapter(proxyObject);

        case RtkFeatureType.UserIdentification:
          return new RtkFeatureUserIdentificationAdapter(proxyObject);

        case RtkFeatureType.PPP:
          return new RtkFeaturePppAdapter(proxyObject);

        default:
          throw new ArgumentOutOfRangeException("rtkFeatureType");

      }
    }
    /// <summary>
    /// Validates the settings, converts them into a SurveySettingsProxy and starts the survey, all
    /// under mLockObject.
    /// </summary>
    public override void StartSurvey(SurveySettings settings)
    {
      lock (mLockObject)
      {
        if (mSensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();

        // checks if there running an survey
        if(mProxySurvey.getSurveyState() == DriverProxy.Gnss.Wrapper.SurveyStateProxy.SurveyState_Running)
          throw new SsiException("A RTK Survey already running", -1);

        // Runs after the connection and running-state checks and before any wrapper is unwrapped.
        CheckSettings(settings);

        // Only wrappers that hold a proxy object can be passed down, so objects from
        // CreateLinkParameter qualify and other ILinkParameter implementations are rejected.
        var linkParameter = settings.LinkParameter as IProxyObjectHolder<DriverProxy.Gnss.Wrapper.ILinkParameterProxy>;
        if (linkParameter == null)
          throw new ArgumentException("Unknown LinkParameter subclass","settings");

        // The same rule applies to the correction source: it must hold an
        // ICorrectionDataSourceProxy.
        var correctionDataSource = settings.CorrectionDataSource as IProxyObjectHolder<DriverProxy.Gnss.Wrapper.ICorrectionDataSourceProxy>;
        if (correctionDataSource == null)
          throw new ArgumentException("Unknown CorrectionDataSource subclass", "settings");

        // Pairs the unwrapped link parameter and correction source proxies into one proxy settings
        // object.
        var proxySurveySettings = new DriverProxy.Gnss.Wrapper.SurveySettingsProxy(
          linkParameter.ProxyObject,
          correctionDataSource.ProxyObject);

        // Each feature must hold an IRTKFeatureProxy; a rejected feature throws before the fields
        // below are touched, so a failed validation leaves the previous settings in place.
        foreach(var feature in settings.Features)
        {
          var rtkFeatureProxy = feature as IProxyObjectHolder<DriverProxy.Gnss.Wrapper.IRTKFeatureProxy>;
          if(rtkFeatureProxy == null)
            throw new ArgumentException("Unknown RTKFeature subclass", "settings");
          proxySurveySettings.addRTKFeatures(rtkFeatureProxy.ProxyObject);
        }

        // start operation
        mSurveySettings = settings;
        // Both fields are assigned before startSurvey, so they already hold the new settings if
        // the proxy call throws.
        mProxySurveySettings = proxySurveySettings;
        mProxySurvey.startSurvey(mProxySurveySettings);
      }
    }
    /// <summary>
    /// Takes no lock, so it can run while StartSurvey holds mLockObject during startSurvey.
    /// </summary>
    public override void CancelStartSurvey()
    {
      if (mSensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      mProxySurvey.cancelStartSurvey();
    }
    /// <summary>
    /// Ends the survey on the proxy and clears the stored settings under the same lock StartSurvey
    /// uses.
    /// </summary>
    public override void EndSurvey()
    {
      lock (mLockObject)
      {
        if (mSensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();

        // The fields are cleared only after endSurvey returns; if it throws, mSurveySettings is
        // kept and the SurveySettings getter still returns it.
        mProxySurvey.endSurvey();
        mSurveySettings = null;
        mDataReceivedObject = null;
      }
    }

    /// <summary>
    /// EventHandler to specifically listen for changes in the Survey State
    /// </summary>
    public sealed override event EventHandler<SurveyStateChangedEventArgs> SurveyStateChanged
    {
      // Event accessors do no connection check; they only add the handler to, or remove it from,
      // the container, which works with the proxy through the delegates given in the constructor.
      add
      {
        this.mSurveyStateListener.Add(value);
      }
      remove
      {
        this.mSurveyStateListener.Remove(value);
      }
    }
    /// <summary>
    /// EventHandler to specifically listen for changes in RefStationUpdate
    /// </summary>
    public override event EventHandler<ReferenceStationUpdateEventArgs> ReferenceStationUpdated
    {
      add
      {
        this.mReferenceStationListener.Add(value);
      }
      remove
      {
        this.mReferenceStationListener.Remove(value);
      }
    }

    public override event EventHandler<XFillStateChangedEventArgs> XFillStateChanged
    {
      add
      {
        this.mXFillStateListener.Add(value);
      }
      remove
      {
        this.mXFillStateListener.Remove(value);
      }
    }
    public override event EventHandler<XFillRTXStateChangedEventArgs> XFillRTXStateChanged
    {
      add
      {
        this.mXFillRTXStateListener.Add(value);
      }
      remove
      {
        this.mXFillRTXStateListener.Remove(value);
      }
    }

    public override event EventHandler<DatumRtcmParametersEventArgs> DatumRTCMParametersUpdate
    {
      add
      {
        // Uses the same container as DatumRTCMGridResidualsUpdate; the handler type decides which
        // of the two events it belongs to.
        this.mDatumRTCMParametersListener.Add(value);
      }
      remove
      {
        this.mDatumRTCMParametersListener.Remove(value);
      }
    }
    public override event EventHandler<DatumRtcmGridResidualsEventArgs> DatumRTCMGridResidualsUpdate
    {
      add
      {
        // Shares mDatumRTCMParametersListener with DatumRTCMParametersUpdate.
        this.mDatumRTCMParametersListener.Add(value);
      }
      remove
      {
        this.mDatumRTCMParametersListener.Remove(value);
      }
    }
    
    public override event EventHandler<CorrectionDataReceivedEventArgs> DataReceived
    {
      add
      {
        // Subscribers receive received-byte counts from CorrectionDataListener.
        this.mCorrectionDataReceivedListener.Add(value);
      }
      remove
      {
        this.mCorrectionDataReceivedListener.Remove(value);
      }
    }

    /// <summary>
    /// Disconnects the correction source of the given link parameter type
    /// </summary>
    public override void DisconnectCorrectionSource(LinkParameterType linkParameterType)
    {
      if (mSensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      // Maps the public link type to the proxy value and forwards the disconnect; nothing stored
      // in this class changes.
      var lLinkParameterType = LinkParameterTypeMap.Map.MapKeyToValue(linkParameterType);
      mProxySurvey.disconnectCorrectionSource(lLinkParameterType);
    }

    #region SurveyStateListener
    /// <summary>
    /// Proxy listener that turns survey state callbacks into SurveyStateChangedEventArgs and hands
    /// them to its invoke queue instead of calling handlers directly.
    /// </summary>
    private class SurveyStateListener : ISurveyStateListenerProxy, IListenerBridge<SurveyStateChangedEventArgs>
    {
      public SurveyStateListener()
      {

      }

      #region IListenerBridge<SurveyStateChangedEventArgs> Members

      /// <summary>
      /// Assigned from outside this class; while it is null, incoming callbacks are dropped.
      /// </summary>
      public IEventInvokeQueue<SurveyStateChangedEventArgs> EventInvokeQueue
      {
        get;
        set;
      }

      /// <summary>
      /// Not read inside this listener; it is part of the IListenerBridge contract.
      /// </summary>
      public EventHandler<SurveyStateChangedEventArgs> EventHandler
      {
        get;
        set;
      }

      #endregion

      #region ISurveyStateListenerProxy Members

      /// <summary>
      /// Method called from the low-level library, whenever the surveystate changes.
      /// </summary>
      /// <param name="surveyStateUpdate"></param>
      public override void onSurveyStateChanged(DriverProxy.Gnss.Wrapper.SurveyStateUpdateProxy surveyStateUpdate)
      {
        // The property is copied into a local so the null check and Enqueue both use the same
        // queue even if it is reassigned meanwhile.
        var eventInvokeQueue = this.EventInvokeQueue;
        if (eventInvokeQueue == null)
          return;

        // The proxy state is mapped back to the public SurveyState before it is enqueued.
        eventInvokeQueue.Enqueue(new SurveyStateChangedEventArgs(SurveyStateMap.Map.MapValueToKey(surveyStateUpdate.getSurveyState())));
      }

      #endregion
    }
    #endregion

    #region RefStationUpdateListener
    /// <summary>
    /// Proxy listener that copies a reference station update into managed ReferenceStation objects
    /// and enqueues it.
    /// </summary>
    private class ReferenceStationListener : IReferenceStationListenerProxy, IListenerBridge<ReferenceStationUpdateEventArgs>
    {
      public ReferenceStationListener()
      {

      }

      #region IListenerBridge<ReferenceStationUpdateEventArgs> Members

      public IEventInvokeQueue<ReferenceStationUpdateEventArgs> EventInvokeQueue
      {
        get;
        set;
      }

      public EventHandler<ReferenceStationUpdateEventArgs> EventHandler
      {
        get;
        set;
      }

      #endregion

      #region IReferenceStationListenerProxy Members

      /// <summary>
      /// Method called from the low-level library, whenever the RefStationUpdate changes.
      /// </summary>
      /// <param name="referenceStationUpdate"></param>
      public override void onRefereceStationUpdate(DriverProxy.Gnss.Wrapper.ReferenceStationUpdateProxy referenceStationUpdate)
      {
        // The station, coordinates and advanced base data are read from the proxy before the queue
        // check, so these calls happen even when the event is then dropped.
        var proxyReferenceStation = referenceStationUpdate.getReferenceStation();
        var proxyCoordinates = proxyReferenceStation.getCoordinates();
        var proxyAdvancedBaseData = proxyReferenceStation.getAdvancedBaseData();

        var eventInvokeQueue = this.EventInvokeQueue;
        if (eventInvokeQueue == null)
          return;

        // Coordinates are built in longitude, latitude, height order; AdvancedBaseData is created
        // only when hasAdvancedBaseData is true and is null otherwise.
        eventInvokeQueue.Enqueue(new ReferenceStationUpdateEventArgs(new ReferenceStation(
            new Coordinates(proxyCoordinates.getLongitude(), proxyCoordinates.getLatitude(), proxyCoordinates.getHeight()),
              proxyReferenceStation.getName(),
              proxyReferenceStation.getID(),
              proxyReferenceStation.getAntennaHeight(),
              (proxyReferenceStation.hasAdvancedBaseData())
                ? new AdvancedBaseData(proxyAdvancedBaseData.getCode(), proxyAdvancedBaseData.getAntennaId())
                : null)));
      }

      #endregion
    }
    #endregion

    #region XFillStateChangedListener
    /// <summary>
    /// Proxy listener for xfill state changes; it maps the state through XFillStateMap and enqueues
    /// it.
    /// </summary>
    private class XFillStateListener : IXFillStateListenerProxy, IListenerBridge<XFillStateChangedEventArgs>
    {
      public XFillStateListener()
      {

      }

      #region IListenerBridge<XFillStateChangedEventArgs> Members

      public IEventInvokeQueue<XFillStateChangedEventArgs> EventInvokeQueue
      {
        get;
        set;
      }

      public EventHandler<XFillStateChangedEventArgs> EventHandler
      {
        get;
        set;
      }

      #endregion

      #region IXFillStateListenerProxy Members

      /// <summary>
      /// Method called from the low-level library, whenever the xfillstate changes.
      /// </summary>
      /// <param name="xfillStateUpdate"></param>
      public override void onXFillStateChanged(DriverProxy.Gnss.Wrapper.XFillStateUpdateProxy xfillStateUpdate)
      {
        // Local copy so a concurrent reassignment of the queue cannot slip between the null check
        // and Enqueue.
        var eventInvokeQueue = this.EventInvokeQueue;
        if (eventInvokeQueue == null)
          return;

        eventInvokeQueue.Enqueue(new XFillStateChangedEventArgs(XFillStateMap.Map.MapValueToKey(xfillStateUpdate.getState())));
      }

      #endregion
    }
    #endregion

    #region XFillRTXStateChangedListener
    /// <summary>
    /// Proxy listener for xfill RTX state changes, mapped through XFillRtxStateMap.
    /// </summary>
    private class XFillRtxStateListener : IXFillRTXStateListenerProxy, IListenerBridge<XFillRTXStateChangedEventArgs>
    {
      public XFillRtxStateListener()
      {

      }

      #region IListenerBridge<XFillRTXStateChangedEventArgs> Members

      public IEventInvokeQueue<XFillRTXStateChangedEventArgs> EventInvokeQueue
      {
        get;
        set;
      }

      public EventHandler<XFillRTXStateChangedEventArgs> EventHandler
      {
        get;
        set;
      }

      #endregion

      #region IXFillRTXStateListenerProxy Members

      /// <summary>
      /// Method called from the low-level library, whenever the xfillrtxstate changes.
      /// </summary>
      /// <param name="xfillRTXStateUpdate"></param>
      public override void onXFillRTXStateChanged(DriverProxy.Gnss.Wrapper.XFillRTXStateUpdateProxy xfillRTXStateUpdate)
      {
        var eventInvokeQueue = this.EventInvokeQueue;
        if (eventInvokeQueue == null)
          return;

        // Dropped silently when no queue is assigned, like the other listeners.
        eventInvokeQueue.Enqueue(new XFillRTXStateChangedEventArgs(XFillRtxStateMap.Map.MapValueToKey(xfillRTXStateUpdate.getState())));
      }

      #endregion
    }
    #endregion

    #region RTCMDateumListener

    /// <summary>
    /// One proxy listener with two callbacks: parameter updates go to the first event type and grid
    /// residual updates to the second, both through one two-type queue.
    /// </summary>
    private class DatumRtcmListener : IRTCMOnlineTransformationListenerProxy, IListenerBridge2<DatumRtcmParametersEventArgs, DatumRtcmGridResidualsEventArgs>
    {
      #region IListenerBridge2<DatumRtcmParametersEventArgs, DatumRtcmGridResidualsEventArgs> Members

      /// <summary>
      /// A single queue handles both event types; when it is null, both callbacks are dropped.
      /// </summary>
      public IEventInvokeQueue2<DatumRtcmParametersEventArgs, DatumRtcmGridResidualsEventArgs> EventInvokeQueue
      {
        get;
        set;
      }

      /// <summary>
      /// Handler slot for parameter updates; not read inside this listener.
      /// </summary>
      public EventHandler<DatumRtcmParametersEventArgs> EventHandler1
      {
        get;
        set;
      }
      /// <summary>
      /// Handler slot for grid residual updates; not read inside this listener.
      /// </summary>
      public EventHandler<DatumRtcmGridResidualsEventArgs> EventHandler2
      {
        get;
        set;
      }

      #endregion

      #region IRTCMOnlineTransformationListenerProxy Members

      /// <summary>
      /// Method called from the low-level library, whenever new datum RTCM parameters are received.
      /// </summary>
      /// <param name="parameters"></param>
      public override void onDatumRtcmParametersUpdate(DatumRtcmParametersUpdateProxy parameters)
      {
        // The parameters are fetched before the queue check, so the proxy is read even when the
        // event is then dropped.
        var datumRTCMParametersProxy = parameters.getDatumRTCMParameters();
        var eventInvokeQueue = this.EventInvokeQueue;
        if (eventInvokeQueue == null)
          return;

        // Copies each proxy field into a new DatumRtcmParameters; only the computation and height
        // indicators are converted, through their mapping tables, and all other values pass
        // through as returned.
        eventInvokeQueue.Enqueue(new DatumRtcmParametersEventArgs(new DatumRtcmParameters()
        {
          MessageNumber = datumRTCMParametersProxy.getMessageNumber(),
          SourceNameCounter = datumRTCMParametersProxy.getSourceNameCounter(),
          SourceName = datumRTCMParametersProxy.getSourceName(),
          SourceKey = datumRTCMParametersProxy.getSourceKey(),
          TargetNameCounter = datumRTCMParametersProxy.getTargetNameCounter(),
          TargetName = datumRTCMParametersProxy.getTargetName(),
          TargetKey = datumRTCMParametersProxy.getTargetKey(),
          SystemIDNumber = datumRTCMParametersProxy.getSystemIDNumber(),
          InvolvedTransformationMessages = datumRTCMParametersProxy.getInvolvedTransformationMessages(),
          PlateNumber = datumRTCMParametersProxy.getPlateNumber(),
          ComputationIndicator = RtcmDatumCalculationMap.Map.MapValueToKey(datumRTCMParametersProxy.getComputationIndicator()),
          HeightIndicator = RtcmHeightIndicationMap.Map.MapValueToKey(datumRTCMParametersProxy.getHeightIndicator()),
          ValidAreaLatOrigin = datumRTCMParametersProxy.getValidAreaLatOrigin(),
          ValidAreaLongOrigin = datumRTCMParametersProxy.getValidAreaLongOrigin(),
          ValidAreaLatExtents = datumRTCMParametersProxy.getValidAreaLatExtents(),
          ValidAreaLongExtents = datumRTCMParametersProxy.getValidAreaLongExtents(),
          DX = datumRTCMParametersProxy.getDX(),
          DY = datumRTCMParametersProxy.getDY(),
          DZ = datumRTCMParametersProxy.getDZ(),
          RX = datumRTCMParametersProxy.getRX(),
          RY = datumRTCMParametersProxy.getRY(),
          RZ = datumRTCMParametersProxy.getRZ(),
          SF = datumRTCMParametersProxy.getSF(),
          MoloBadekasX = datumRTCMParametersProxy.getMoloBadekasX(),
          MoloBadekasY = datumRTCMParametersProxy.getMoloBadekasY(),
          MoloBadekasZ = datumRTCMParametersProxy.getMoloBadekasZ(),
          SourceSemiMajorAxis = datumRTCMParametersProxy.getSourceSemiMajorAxis(),
          SourceSemiMinorAxis = datumRTCMParametersProxy.getSourceSemiMinorAxis(),
          TargetSemiMajorAxis = datumRTCMParametersProxy.getTargetSemiMajorAxis(),
          TargetSemiMinorAxis = datumRTCMParametersProxy.getTargetSemiMinorAxis(),
          Horz7PQualityIndicator = datumRTCMParametersProxy.getHorz7PQualityIndicator(),
          Vert7PQualityIndicator = datumRTCMParametersProxy.getVert7PQualityIndicator()
        }));
      }

      /// <summary>
      /// Copies every element of the sequence into a new List&lt;double&gt;, so the event args hold
      /// their own list rather than the proxy's collection.
      /// </summary>
      static IEnumerable<double> ConvertListToIEnumerable(IEnumerable<double> v)
      {
        List<double> ret = new List<double>();

        foreach (double d in v)
        {
          ret.Add(d);
        }

        return ret;
      }

      /// <summary>
      /// Handles grid residual updates in the same way as parameter updates, with the offset arrays
      /// copied into managed lists.
      /// </summary>
      public override void onDatumRtcmGridResidualsUpdate(DriverProxy.Gnss.Wrapper.DatumRtcmGridResidualsUpdateProxy residuals)
      {
        var datumRTCMGridResidualsProxy = residuals.getDatumRTCMGridResiduals();
        var eventInvokeQueue = this.EventInvokeQueue;
        if (eventInvokeQueue == null)
          return;

        // Scalar fields are passed through unchanged; only the three offset sequences go through
        // ConvertListToIEnumerable.
        eventInvokeQueue.Enqueue(new DatumRtcmGridResidualsEventArgs(new DatumRtcmGridResiduals()
        {
          MessageNumber = datumRTCMGridResidualsProxy.getMessageNumber(),
          SystemIDNumber = datumRTCMGridResidualsProxy.getSystemIDNumber(),
          HorizontalShiftIndicator = datumRTCMGridResidualsProxy.getHorizontalShiftIndicator(),
          VerticalShiftIndicator = datumRTCMGridResidualsProxy.getVerticalShiftIndicator(),
          GridAreaLatOrigin = datumRTCMGridResidualsProxy.getGridAreaLatOrigin(),
          GridAreaLongOrigin = datumRTCMGridResidualsProxy.getGridAreaLongOrigin(),
          GridAreaLatSpacing = datumRTCMGridResidualsProxy.getGridAreaLatSpacing(),
          GridAreaLongSpacing = datumRTCMGridResidualsProxy.getGridAreaLongSpacing(),
          MeanLatOffset = datumRTCMGridResidualsProxy.getMeanLatOffset(),
          MeanLongOffset = datumRTCMGridResidualsProxy.getMeanLongOffset(),
          MeanAltOffset = datumRTCMGridResidualsProxy.getMeanAltOffset(),
          LatOffsets = ConvertListToIEnumerable(datumRTCMGridResidualsProxy.getLatOffsets()),
          LongOffsets = ConvertListToIEnumerable(datumRTCMGridResidualsProxy.getLongOffsets()),
          AltOffsets = ConvertListToIEnumerable(datumRTCMGridResidualsProxy.getAltOffsets()),
          HorizontalInterpolationMethod = datumRTCMGridResidualsProxy.getHorizontalInterpolationMethod(),
          VerticalInterpolationMethod = datumRTCMGridResidualsProxy.getVerticalInterpolationMethod(),
          HorizontalGridQualityIndicator = datumRTCMGridResidualsProxy.getHorizontalGridQualityIndicator(),
          VerticalGridQualityIndicator = datumRTCMGridResidualsProxy.getVerticalGridQualityIndicator(),
          ModifiedJulianDate = datumRTCMGridResidualsProxy.getModifiedJulianDate()
        }));

      }

      #endregion
    }

    #endregion

    /// <summary>
    /// Proxy listener that reports how many correction bytes were received, as
    /// CorrectionDataReceivedEventArgs.
    /// </summary>
    private class CorrectionDataListener : ICorrectionDataReceivedListenerProxy, IListenerBridge<CorrectionDataReceivedEventArgs>
    {
      #region IListenerBridge<CorrectionDataReceivedEventArgs> Members

      public IEventInvokeQueue<CorrectionDataReceivedEventArgs> EventInvokeQueue
      {
        get;
        set;
      }

      public EventHandler<CorrectionDataReceivedEventArgs> EventHandler
      {
        get;
        set;
      }

      #endregion

      #region ICorrectionDataReceivedListenerProxy Members

      /// <summary>
      /// Despite the parameter name, the whole update object is passed; only getReceivedBytes is
      /// read from it.
      /// </summary>
      public override void onCorrectionDataReceivedUpdate(DriverProxy.Gnss.Wrapper.CorrectionDataReceivedUpdateProxy byteCountUpdate)
      {
        var eventInvokeQueue = this.EventInvokeQueue;
        if (eventInvokeQueue == null)
          return;

        // Enqueued for the container to deliver; nothing is accumulated here.
        eventInvokeQueue.Enqueue(new CorrectionDataReceivedEventArgs(byteCountUpdate.getReceivedBytes()));
      }

      #endregion
    }

    /// <summary>
    /// Callback given to BluetoothRover wrappers; it requests a Bluetooth reconnect through the
    /// proxy without checking the connection state.
    /// </summary>
    private void reconnectBluetoothDevice()
    {
      // Creates a fresh BluetoothRover correction source proxy only to reach the reconnect
      // command.
      var bluetoothSettings = mProxySurvey.createCorrectionDataSource(CorrectionDataSourceTypeMap.Map.MapKeyToValue(CorrectionDataSourceType.BluetoothRover));
      // The generic source proxy is viewed as Bluetooth rover settings, and
      // reconnectBluetoothDevice is called on that view.
      ICorrectionDataSourceProxy.getCorrectionDataSourceBluetoothRoverSettings(bluetoothSettings).reconnectBluetoothDevice();
    }
  }
}
