/*
 * Exposes a GNSS sensor's features as typed interfaces and builds each feature object only on
 * first request. GetInterface checks the connection, then whether T is supported, then whether an
 * object for T is already stored. On a miss it compares T with sixteen interface types. For a
 * match it wraps the sensor and the proxy interface fetched for that type, stores the wrapper
 * keyed by the interface type, and returns it. Cached or unmatched types go to base.GetInterface.
 */
using AntennaBridge;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge.Features.RadioConfigurationGnss;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.RtkInitialization;
using Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.Interfaces.Gnss.SessionInfo;
using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace Brimeto.Ssi.DriverProxy.Gnss.Bridge
{
    /// <summary>
    /// _interfaceDictionary and _sensorProxy, used below, are inherited members.
    /// </summary>
    public class ProxyGnssSensor : ProxySensor
    {
        /// <summary>
        /// The constructor only forwards the driver proxy and InterfaceTypeMap.Map to ProxySensor
        /// and sets up nothing else.
        /// </summary>
        public ProxyGnssSensor(IDriverProxy driverProxy) : base(driverProxy, InterfaceTypeMap.Map) { }

        public override T GetInterface<T>()
        {
            // Only the sensor-properties branch uses this local.
            ISsiSensorProperties iiSsiSensorProperties = null;

            // The connection is tested before the cache, so a disconnected sensor throws even for
            // interfaces that were built earlier.
            if (ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // An unsupported T returns default(T), which is null for interface types, and nothing
            // is stored.
            if (!IsSupported<T>())
                return default(T);

            // check if the interface was already instanciated
            if (!_interfaceDictionary.ContainsKey(typeof(T)))
            {
                // SensorProperties
                if (typeof(T) == typeof(ISsiSensorProperties))
                {
                    // Holding the adapter in an interface-typed variable lets (T) compile
                    // directly, whereas the other branches cast concrete classes and so must go
                    // through object.
                    iiSsiSensorProperties = new SensorPropertiesAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiSensorProperties));
                    // The key is the requested interface type, so the next call for T finds it and
                    // skips this block. The ContainsKey guard keeps this Add from meeting a
                    // duplicate key.
                    _interfaceDictionary.Add(typeof(ISsiSensorProperties), iiSsiSensorProperties);
                    return (T)iiSsiSensorProperties;
                }

                // Positioning
                if (typeof(T) == typeof(ISsiPositioning))
                {
                   // If a wrapper constructor throws, the Add after it never runs, so nothing is
                   // cached and a later call tries again.
                   GnssPositioning ssiPositioning = new GnssPositioning(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiPositioning));
                    _interfaceDictionary.Add(typeof(ISsiPositioning), ssiPositioning);
                    return (T)(object)ssiPositioning;
                }

                // Satellite
                if (typeof(T) == typeof(ISsiSatellites))
                {
                    SatelliteService ssiSatellites = new SatelliteService(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiSatellites));
                    _interfaceDictionary.Add(typeof(ISsiSatellites), ssiSatellites);
                    return (T)(object)ssiSatellites;
                }

                // DataLog
                if (typeof(T) == typeof(ISsiDataLogSurvey))
                {
                    // Only the survey data-log interface is matched here, and other log interface
                    // types fall through to the base call.
                    GnssSurveyLog dataLog = new GnssSurveyLog(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiDataLogSurvey));
                    _interfaceDictionary.Add(typeof(ISsiDataLogSurvey), dataLog);
                    return (T)(object)dataLog;
                }

                // ReceiverFiles
                if (typeof(T) == typeof(ISsiReceiverFiles))
                {
                    ReceiverFilesBridge receiverFiles = new ReceiverFilesBridge(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiReceiverFiles));
                    _interfaceDictionary.Add(typeof(ISsiReceiverFiles), receiverFiles);
                    return (T)(object)receiverFiles;
                }

                // Rtk
                if (typeof(T) == typeof(ISsiRtkSurvey))
                {
                    // Each branch asks _sensorProxy for the proxy interface whose enum member
                    // matches the requested type, here IT_SsiRTKSurvey.
                    RtkSurveyDriver rtkSurvey = new RtkSurveyDriver(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiRTKSurvey));
                    _interfaceDictionary.Add(typeof(ISsiRtkSurvey), rtkSurvey);
                    return (T)(object)rtkSurvey;
                }

                // Antenna
                if (typeof(T) == typeof(ISsiAntenna))
                {
                    ProxySsiAntenna ssiAntenna = new ProxySsiAntenna(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiAntenna));
                    _interfaceDictionary.Add(typeof(ISsiAntenna), ssiAntenna);
                    return (T)(object)ssiAntenna;
                }

                // ElectronicBubble
                if (typeof(T) == typeof(ISsiElectronicBubbleBeta))
                {
                    ElectronicBubbleSensor ssiElectronicBubbleBeta = new ElectronicBubbleSensor(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiElectronicBubble));
                    _interfaceDictionary.Add(typeof(ISsiElectronicBubbleBeta), ssiElectronicBubbleBeta);
                    return (T)(object)ssiElectronicBubbleBeta;
                }

                // RtxQuickStart
                if (typeof(T) == typeof(ISsiRtxQuickStartBeta))
                {
                    // The wrapper's class name does not follow the pattern of the other branches,
                    // but it is stored and returned under ISsiRtxQuickStartBeta like them.
                    NativeHelper ssiRtxQuickStartBeta = new NativeHelper(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiRTXQuickStart));
                    _interfaceDictionary.Add(typeof(ISsiRtxQuickStartBeta), ssiRtxQuickStartBeta);
                    return (T)(object)ssiRtxQuickStartBeta;
                }

                // TiltedMeasurement
                if (typeof(T) == typeof(ISsiTiltedMeasurementBeta))
                {
                    TiltedMeasurement2 ssiTiltedMeasurementBeta = new TiltedMeasurement2(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiTiltedMeasurement));
                    _interfaceDictionary.Add(typeof(ISsiTiltedMeasurementBeta), ssiTiltedMeasurementBeta);
                    return (T)(object)ssiTiltedMeasurementBeta;
                }

                // NmeaOutput
                if (typeof(T) == typeof(ISsiNmeaOutputBeta))
                {
                    NmeaOutputAdapter ssiNmeaOutputBeta = new NmeaOutputAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiNmeaOutput));
                    _interfaceDictionary.Add(typeof(ISsiNmeaOutputBeta), ssiNmeaOutputBeta);
                    return (T)(object)ssiNmeaOutputBeta;
                }

                //Receiver Options
                if (typeof(T) == typeof(ISsiOptionCode))
                {
                    // Like the other branches, this one looks up the proxy interface immediately
                    // before constructing the wrapper, so a new proxy interface is fetched only on
                    // a cache miss.
                    OptionCode2 ssiOptionCode = new OptionCode2(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiOptionCode));
                    _interfaceDictionary.Add(typeof(ISsiOptionCode), ssiOptionCode);
                    return (T)(object)ssiOptionCode;
                }

                //Rtk Initialization
                if (typeof(T) == typeof(ISsiRtkInitialization))
                {
                    RtkInitializationInterface ssiRtkInitialization = new RtkInitializationInterface(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiRTKInitialization));
                    _interfaceDictionary.Add(typeof(ISsiRtkInitialization), ssiRtkInitialization);
                    return (T)(object)ssiRtkInitialization;
                }

                //Subscriptions
                if (typeof(T) == typeof(ISsiSubscriptions))
                {
                    // GnssSubscriptionsBridge checks the connection again and throws
                    // NotConnectedException. The check above already passed, so it fails only if
                    // the state changed in between.
                    GnssSubscriptionsBridge ssiSubscriptions = new GnssSubscriptionsBridge(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiSubscriptions));
                    // When that constructor throws, this Add is skipped, so a failed subscriptions
                    // bridge is never cached.
                    _interfaceDictionary.Add(typeof(ISsiSubscriptions), ssiSubscriptions);
                    return (T)(object)ssiSubscriptions;
                }

                //Session Info
                if (typeof(T) == typeof(ISsiSessionInfo))
                {
                    SessionInfoAdapter ssiSessionInfo = new SessionInfoAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiSessionInfo));
                    _interfaceDictionary.Add(typeof(ISsiSessionInfo), ssiSessionInfo);
                    return (T)(object)ssiSessionInfo;
                }

                //Base Config
                if (typeof(T) == typeof(ISsiRadioConfigurationGnss))
                {
                    // The branches are tested in order. The first type equal to T wins, and each
                    // returns at once, so at most one object is built per call.
                    SsiRadioConfigurationGnss ssiRadioConfigurationGnss = new SsiRadioConfigurationGnss(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiRadioConfigurationGnss));
                    _interfaceDictionary.Add(typeof(ISsiRadioConfigurationGnss), ssiRadioConfigurationGnss);
                    return (T)(object)ssiRadioConfigurationGnss;
                }
            }

            // This line is reached when T is already cached or matches none of the sixteen types,
            // and the base implementation decides the result.
            return base.GetInterface<T>();
        }
    }
}
