/*
 * Wraps a driver-level sensor proxy as an SSI sensor, translating public enums, connection
 * settings and interface requests into proxy calls and mapping the results back. The driver proxy
 * creates the sensor proxy in the constructor and destroys it on dispose. Connect, Disconnect and
 * CancelConnect empty the cache of interface wrappers that GetInterface fills, so each wrapper
 * lives only for one connection. Connection-state events travel from the proxy through a listener
 * bridge and an event queue to the public ConnectionStateChanged handlers. Nested mapping tables
 * pair each public enum value with its proxy value and are used in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using App.Connection;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.SensorProperties;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Subscriptions;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Authentication;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Diagnostics;
using Brimeto.Ssi.Interfaces.Power;
using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.StartupConfiguration;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
	public abstract class ProxySensor : SensorBase
	{
		#region Fields

		/// <summary>
		/// Source of the sensor proxy and the driver information; the same instance must destroy
		/// the proxy in Dispose.
		/// </summary>
		private readonly IDriverProxy driverProxy;
        /// <summary>
        /// Driver-side sensor that every operation forwards to; set to null after disposal.
        /// </summary>
        protected Brimeto.Ssi.DriverProxy.Common.Wrapper.ISensorProxy _sensorProxy;
        private ConnectionSettingsProxy connectionSettingsProxy;

		/// <summary>
		/// Cache of interface wrappers keyed by the requested interface type, filled lazily by
		/// GetInterface and emptied whenever the connection changes; a type that yields no wrapper
		/// is stored with a null value.
		/// </summary>
		protected readonly Dictionary<Type, ISsiInterface> _interfaceDictionary = new Dictionary<Type, ISsiInterface>();

		/// <summary>
		/// Defaults to the shared InterfaceTypeMap instance; the second constructor replaces it
		/// with a caller-supplied map that ListSupportedInterfaceTypes then uses.
		/// </summary>
		private readonly InterfaceTypeMap interfaceTypeMap = MappingTable<InterfaceTypeMap, InterfaceType, SsiInterfaceTypeProxy>.Map;
		
		/// <summary>
		/// Bridges public ConnectionStateChanged handlers to a ConnectionStateListener registered
		/// on the sensor proxy.
		/// </summary>
		private readonly ListenerBridgeContainer<ConnectionStateChangedEventArgs, ConnectionStateListener> connectionStateChangedListenerBridgeContainer;

		private readonly Logger connectionStateChangedInvokeQueueLogger;

		/// <summary>
		/// Serializes Connect and both Disconnect overloads so the cache reset and the proxy call
		/// happen as one step.
		/// </summary>
		private readonly object connectionLock = new object();

		#endregion

		#region Constructors

		/// <summary>
		/// Registers the bridge directly with the sensor proxy's add and remove methods, so those
		/// calls go to the proxy even if the field has since been set to null.
		/// </summary>
		protected ProxySensor(IDriverProxy driverProxy)
	    {
		    this.driverProxy = driverProxy;
            _sensorProxy = driverProxy.createSensor();
			// The logger is named after the driver's license name and is also exposed through the
			// Logger property.
			connectionStateChangedInvokeQueueLogger = new Logger(driverProxy.getDriverInformation().getLicenseName());
			connectionStateChangedListenerBridgeContainer = 
				new ListenerBridgeContainer<ConnectionStateChangedEventArgs, ConnectionStateListener>(this, _sensorProxy.addConnectionStateChangedListener, _sensorProxy.removeConnectionStateChangedListener);
		}

		protected override Logger Logger { get { return connectionStateChangedInvokeQueueLogger; } }
		
		/// <summary>
		/// Unlike the first constructor, this one registers the bridge through the private
		/// null-checking wrappers, so listener changes after disposal become no-ops instead of
		/// calls on a null proxy.
		/// </summary>
		protected ProxySensor(IDriverProxy driverProxy, InterfaceTypeMap interfaceTypeMap)
		    {
		    this.driverProxy = driverProxy;
            _sensorProxy = driverProxy.createSensor();
			this.interfaceTypeMap = interfaceTypeMap;
			connectionStateChangedListenerBridgeContainer = 
				new ListenerBridgeContainer<ConnectionStateChangedEventArgs, ConnectionStateListener>(this, addConnectionStateChangedListener, removeConnectionStateChangedListener);
			connectionStateChangedInvokeQueueLogger = new Logger(driverProxy.getDriverInformation().getLicenseName());
		}

		#endregion
		
		#region Sensor Methods

        public override ConnectionState ConnectionState
        {
            // Reads the state live from the proxy on each access and converts it with the shared
            // ConnectionStateMapping, so GetInterface and ListSupportedInterfaceTypes always check
            // the current state.
            get { return MappingTable<ConnectionStateMapping, ConnectionState, ConnectionStateProxy>.Map.ToConnectionState(_sensorProxy.getConnectionState()); }
        }

		public sealed override event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged
		{
			// After adding the handler, this sensor is bound to the bridge's listener so the event
			// arguments it builds carry this sensor rather than null.
			add { connectionStateChangedListenerBridgeContainer.Add(value); connectionStateChangedListenerBridgeContainer.GetListener().BindSensor(this); }
			remove { connectionStateChangedListenerBridgeContainer.Remove(value); }
		}

		/// <summary>
		/// Each disconnect mode the proxy reports is mapped back to the public DisconnectMode
		/// through DisconnectModeMap.
		/// </summary>
		public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes()
        {
            using (var disconnectModes = _sensorProxy.listSupportedDisconnectModes().GetEnumerator())
            {
                while (disconnectModes.MoveNext()) 
                {
                    DisconnectModeProxy proxyDisconnectMode = disconnectModes.Current;

                    yield return MappingTable<DisconnectModeMap, DisconnectMode, DisconnectModeProxy>.Map.MapValueToKey(proxyDisconnectMode);
                }
            }
        }

        /// <summary>
        /// Because this is an iterator, both ArgumentException checks run only when enumeration
        /// starts, not when the method is called.
        /// </summary>
        public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType)
        {
            // First check: the public type must have a proxy counterpart; second check: the sensor
            // itself must report that proxy type as supported.
            if (!MappingTable<ConnectionTypeMap, ConnectionType, Brimeto.Ssi.DriverProxy.Common.Wrapper.ConnectionTypeProxy>.Map.HasValueForKey(connectionType))
            {
                throw new ArgumentException("Unsupported Connection Type");
            }
            ConnectionTypeProxy proxyConnectionType = MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>.Map.MapKeyToValue(connectionType);

            if (!_sensorProxy.listSupportedConnectionTypes().Contains(proxyConnectionType))
            {
                throw new ArgumentException("Unsupported Connection Type");
            }
            else
            {
                ConnectionParameterTypeVector types = _sensorProxy.listSupportedConnectionParameterTypes(proxyConnectionType);

                using (var paramTypes = types.GetEnumerator())
                {
                    while (paramTypes.MoveNext())
                    {
                        ConnectionParameterTypeProxy proxyParamterType = paramTypes.Current;
                        // Parameter types without a public counterpart are skipped silently rather
                        // than raising an error.
                        if (MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>.Map.HasKeyForValue(proxyParamterType))
                        {
                            yield return MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>.Map.MapValueToKey(proxyParamterType);
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Fails with NotConnectedException unless connected; otherwise returns default for
		/// unsupported types, a cached wrapper if one exists, or builds a wrapper around the
		/// proxy's interface of the matching kind and caches it.
		/// </summary>
		public override T GetInterface<T>()
        {
            T result = default(T);

            if (ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // An unsupported type returns default without touching the cache, so it is checked
            // again on every call.
            if (IsSupported<T>() == false)
            {
                result = default(T);
            }
			else if(_interfaceDictionary.ContainsKey(typeof(T)))
	        {
				// Cached entries include the null stored for unrecognised types, so later calls
				// for such a type return null here without reaching the type switch.
				result = (T) _interfaceDictionary[typeof(T)];
			}
            else if (typeof(T) == typeof(ISsiSensorProperties))
            {
                SsiSensorProperties sensorProperties
                    = new SsiSensorProperties(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiSensorProperties));
                _interfaceDictionary.Add(typeof(ISsiSensorProperties), sensorProperties);
                result = (T)(object)sensorProperties;
            }
            else if (typeof(T) == typeof(ISsiPower))
            {
                PowerSourceProvider power
                    = new PowerSourceProvider(this,
                                   _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiPower));
                _interfaceDictionary.Add(typeof(ISsiPower), power);
                result = (T)(object)power;
            }
            else if (typeof(T) == typeof(ISsiCalibration))
            {
                SsiCalibration calibration
                    = new SsiCalibration(this, _sensorProxy.getInterface(
                                                   SsiInterfaceTypeProxy.IT_SsiCalibration));
                _interfaceDictionary.Add(typeof(ISsiCalibration), calibration);
                result = (T)(object)calibration;
            }
            else if (typeof(T) == typeof(ISsiSubscriptions))
            {
                SsiSubscriptions subscriptions
                    = new SsiSubscriptions(this,
                                           _sensorProxy.getInterface(
                                                         SsiInterfaceTypeProxy.IT_SsiSubscriptions));
                _interfaceDictionary.Add(typeof(ISsiSubscriptions), subscriptions);
                result = (T)(object)subscriptions;
            }
            else if (typeof(T) == typeof(ISsiDiagnostics))
            {
                SsiDiagnosticsBridge diagnostics
                    = new SsiDiagnosticsBridge(this,
                                         _sensorProxy.getInterface(
                                             SsiInterfaceTypeProxy.IT_SsiDiagnostics));
                _interfaceDictionary.Add(typeof(ISsiDiagnostics), diagnostics);
                result = (T)(object)diagnostics;
            }
            else if (typeof(T) == typeof(ISsiFirmwareUpdateBeta))
            {
                // The public beta firmware interface is served by the proxy's IT_SsiFirmwareUpdate
                // interface.
                FirmwareUpdater firmwareUpdate
                    = new FirmwareUpdater(this,
                                            _sensorProxy.getInterface(
                                                          SsiInterfaceTypeProxy.IT_SsiFirmwareUpdate));
                _interfaceDictionary.Add(typeof(ISsiFirmwareUpdateBeta), firmwareUpdate);
                result = (T)(object)firmwareUpdate;
            }
            else if (typeof(T) == typeof(ISsiAuthentication))
            {
                SsiAuthentication authentication
                    = new SsiAuthentication(this, _sensorProxy.getInterface(
                                                      SsiInterfaceTypeProxy.
                                                          IT_SsiAuthentication));
                _interfaceDictionary.Add(typeof(ISsiAuthentication), authentication);
                result = (T)(object)authentication;
            }
            else if (typeof(T) == typeof(ISsiStartupConfiguration))
            {
                StartupModeService startupConfig
                    = new StartupModeService(this,
                                                  _sensorProxy.getInterface(
                                                                SsiInterfaceTypeProxy
                                                                    .IT_SsiStartupConfiguration));
                _interfaceDictionary.Add(typeof(ISsiStartupConfiguration), startupConfig);
                result = (T)(object)startupConfig;
            }
            else
            {
                // Caching null for a supported but unrecognised type prevents the type checks from
                // repeating until the cache is next cleared.
                _interfaceDictionary.Add(typeof(T), null);
            }

            return result;
        }

        /// <summary>
        /// As an iterator, the NotConnectedException is raised on the first MoveNext, not at the
        /// call; proxy interface types missing from interfaceTypeMap are left out of the result.
        /// </summary>
        public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes()
        {
            if (ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            SsiInterfaceTypeVector types = _sensorProxy.listSupportedInterfaces();

            using (var intfTypes = types.GetEnumerator())
            {
                while (intfTypes.MoveNext()) 
                {
                    SsiInterfaceTypeProxy proxyInterfaceType = intfTypes.Current;

                    if (interfaceTypeMap.HasKeyForValue(proxyInterfaceType))
                    {
                        yield return interfaceTypeMap.MapValueToKey(proxyInterfaceType);
                    }
                }
            }
        }

        /// <summary>
        /// Only a managed dispose releases the proxy; it is destroyed through the same driver proxy
        /// that created it, and the field is nulled so the null-checking listener wrappers stop
        /// forwarding.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                driverProxy.destroySensor(_sensorProxy);
                _sensorProxy = null;
            }
        }

        /// <summary>
        /// Proxy connection types without a public ConnectionType are filtered out instead of
        /// failing the enumeration.
        /// </summary>
        public override IEnumerable<ConnectionType> ListSupportedConnectionTypes()
        {
            ConnectionTypeVector types = _sensorProxy.listSupportedConnectionTypes();

            using (var proxyConnectionTypes = types.GetEnumerator())
            {
                while (proxyConnectionTypes.MoveNext())
                {
	                ConnectionTypeProxy proxyConnectionType = proxyConnectionTypes.Current;

	                if (MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>.Map.HasKeyForValue(proxyConnectionType))
	                {
		                yield return MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>.Map.MapValueToKey(proxyConnectionType);
	                }
                }
            }
        }

        /// <summary>
        /// Rejects public types missing from ConnectionParameterTypeMap before asking the proxy,
        /// then wraps the proxy's parameter in the matching public class.
        /// </summary>
        public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType)
        {
            if (!MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>.Map.HasValueForKey(connectionParameterType))
            {
                throw new ArgumentException("Unsupported Connection Parameter type", "connectionParameterType");
            }
            ConnectionParameterTypeProxy proxyType = MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>.Map.MapKeyToValue(connectionParameterType);

            return ConvertConnectionParameterClass(_sensorProxy.createConnectionParameter(proxyType));
        }

        /// <summary>
        /// Chooses the wrapper class from the type the proxy object reports, not from the type that
        /// was requested; for example a CPT_TCPIPSettings object becomes a
        /// TcpipConnectionParameter.
        /// </summary>
        private static IConnectionParameter ConvertConnectionParameterClass(IConnectionParameterProxy connectionParameterProxy)
        {
            ConnectionParameterType type;
            ConnectionParameterTypeProxy connectParamTypeProxy = connectionParameterProxy.getConnectionParameterType();
            switch (connectParamTypeProxy)
            {
                case ConnectionParameterTypeProxy.CPT_BluetoothSettings:
                    return new BluetoothConnectionParameter(connectionParameterProxy);
                case ConnectionParameterTypeProxy.CPT_DiagnosticSettings:
                    return new DiagnosticConnectionParameter(connectionParameterProxy);
                case ConnectionParameterTypeProxy.CPT_PinSettings:
                    return new PinConnectionParameter(connectionParameterProxy);
                case ConnectionParameterTypeProxy.CPT_PukSettings:
                    return new PukConnectionParameter(connectionParameterProxy);
                case ConnectionParameterTypeProxy.CPT_RadioSettings:
                    return new RadioConnectionParameter(connectionParameterProxy);
                case ConnectionParameterTypeProxy.CPT_SerialNumberSettings:
                    return new SerialNumberConnectionParameter(connectionParameterProxy);
                case ConnectionParameterTypeProxy.CPT_SerialSettings:
                    return new SerialConnectionParameter(connectionParameterProxy);
                case ConnectionParameterTypeProxy.CPT_TCPIPSettings:
                    return new TcpipConnectionParameter(connectionParameterProxy);
                case ConnectionParameterTypeProxy.CPT_USBSettings:
                    return new UsbConnectionParameter(connectionParameterProxy);
                case ConnectionParameterTypeProxy.CPT_WifiSettings:
                    return new WifiConnectionParameter(connectionParameterProxy);
                // Any proxy parameter type outside the ten listed cases ends in an
                // ArgumentException.
                default:
                    type = MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>.Map.MapValueToKey(connectParamTypeProxy);
                    throw new ArgumentException("connectionParameterProxy is not supported");
            }
        }

		/// <summary>
		/// Under the connection lock the interface cache is emptied before connecting, so wrappers
		/// built for an earlier connection are not returned for the new one.
		/// </summary>
		public override void Connect(ConnectionSettings connectionSettings)
		{
			lock (connectionLock)
			{
				_interfaceDictionary.Clear();
				base.ConnectionSettings = connectionSettings;
				// The converted proxy settings are kept in connectionSettingsProxy as well as
				// passed to the proxy's connect call.
				_sensorProxy.connect(connectionSettingsProxy = convertConnectionSettingsClass(connectionSettings));
			}
		}

		/// <summary>
		/// Each parameter must implement IProxyObjectHolder so its underlying proxy object can be
		/// collected; the first one that does not aborts the conversion with an ArgumentException.
		/// </summary>
		private static ConnectionSettingsProxy convertConnectionSettingsClass(ConnectionSettings connectionSettings)
		{
			IEnumerable<IConnectionParameter> connectionParameters = connectionSettings.ConnectionParameters;
			ConnectionTypeProxy proxyConnectionType =
				MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>.Map.MapKeyToValue(connectionSettings.ConnectionType);

			IConnectionParameterVector proxyConnectionParameters = new IConnectionParameterVector();
			using(IEnumerator<IConnectionParameter> enumerator = connectionParameters.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					IProxyObjectHolder<IConnectionParameterProxy> proxyParameter = enumerator.Current as IProxyObjectHolder<IConnectionParameterProxy>;
					if (proxyParameter != null)
					{
						proxyConnectionParameters.Add(proxyParameter.ProxyObject);
					}
					else
					{
						throw new ArgumentException("Unknown Connection Parameter Subclass");
					}
				}
			}

			// An empty parameter list selects the constructor that takes only the connection type.
			if (proxyConnectionParameters.Count > 0)
			{
				return new ConnectionSettingsProxy(proxyConnectionType, proxyConnectionParameters);
			}
			else
			{
				return new ConnectionSettingsProxy(proxyConnectionType);
			}
		}

		/// <summary>
		/// Empties the interface cache before cancelling; unlike Connect and Disconnect this does
		/// not take the connection lock.
		/// </summary>
		public override void CancelConnect()
        {
			_interfaceDictionary.Clear();
            _sensorProxy.cancelConnect();
        }

		/// <summary>
		/// The proxy is disconnected first and the cache emptied afterwards, both inside the lock.
		/// </summary>
		public override void Disconnect()
		{
			lock (connectionLock)
			{
				_sensorProxy.disconnect();
				_interfaceDictionary.Clear();
			}
		}

		/// <summary>
		/// The public mode is translated through DisconnectModeMap; for example SwitchOff is sent
		/// to the proxy as DM_ShutDown.
		/// </summary>
		public override void Disconnect(DisconnectMode disconnectMode)
		{
			lock (connectionLock)
			{
				_sensorProxy.disconnect(MappingTable<DisconnectModeMap, DisconnectMode, DisconnectModeProxy>.Map.MapKeyToValue(disconnectMode));
				_interfaceDictionary.Clear();
			}
		}

        public String BrimetoId { get; set; }
		#endregion
		
		/// <summary>
		/// Null checks let the listener bridge add or remove listeners after Dispose has nulled the
		/// proxy without throwing.
		/// </summary>
		private void addConnectionStateChangedListener(ConnectionStateListener listener)
		{
			if (_sensorProxy != null)
			{
				_sensorProxy.addConnectionStateChangedListener(listener);
			}

		}

		private void removeConnectionStateChangedListener(ConnectionStateListener listener)
		{
			if (_sensorProxy != null)
			{
				_sensorProxy.removeConnectionStateChangedListener(listener);
			}

		}

		/// <summary>
		/// One-to-one pairs of public and proxy connection types, used to convert in both
		/// directions; types added here become visible to ListSupportedConnectionTypes and accepted
		/// by Connect.
		/// </summary>
		private class ConnectionTypeMap: MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>
		{
			protected override void Fill()
			{
                Add(ConnectionType.Internal_InternalSensor, ConnectionTypeProxy.CT_INTERNAL);
                Add(ConnectionType.Internal_InternalBluetoothSocket, ConnectionTypeProxy.CT_INTERNAL_BLUETOOTHSOCKET);
                Add(ConnectionType.Internal_InternalBluetoothRadio, ConnectionTypeProxy.CT_INTERNAL_BLUETOOTHRADIO);
                Add(ConnectionType.Internal_InternalBluetoothRadioBase, ConnectionTypeProxy.CT_INTERNAL_BLUETOOTHRADIOBASE);
                Add(ConnectionType.Internal_InternalDeviceServer, ConnectionTypeProxy.CT_INTERNAL_DEVICESERVER);
                Add(ConnectionType.Internal_InternalRadio, ConnectionTypeProxy.CT_INTERNAL_RADIO);
                Add(ConnectionType.Internal_InternalRadioBase, ConnectionTypeProxy.CT_INTERNAL_RADIOBASE);
                Add(ConnectionType.Internal_InternalSerial, ConnectionTypeProxy.CT_INTERNAL_SERIAL);
                Add(ConnectionType.Internal_InternalSerialViaIp, ConnectionTypeProxy.CT_INTERNAL_SERIALVIAIP);
                Add(ConnectionType.Internal_InternalTcpIp, ConnectionTypeProxy.CT_INTERNAL_TCPIP);
                Add(ConnectionType.Internal_InternalUsb, ConnectionTypeProxy.CT_INTERNAL_USB);

                // Entries below pair the public, non-internal connection types with their proxy
                // values.
                Add(ConnectionType.Hardware_OnBoardSerial, ConnectionTypeProxy.CT_ONBOARD_SERIAL);
                Add(ConnectionType.Hardware_Serial, ConnectionTypeProxy.CT_SERIAL);
                Add(ConnectionType.TcpIp, ConnectionTypeProxy.CT_TCPIP);
                Add(ConnectionType.BluetoothSocket, ConnectionTypeProxy.CT_BLUETOOTH);
                Add(ConnectionType.Hardware_BluetoothRadio, ConnectionTypeProxy.CT_BLUETOOTHRADIO);
                Add(ConnectionType.Hardware_Empower, ConnectionTypeProxy.CT_EMPOWER);
                Add(ConnectionType.Radio, ConnectionTypeProxy.CT_RADIO);
                Add(ConnectionType.Usb, ConnectionTypeProxy.CT_USB);
                Add(ConnectionType.TcpIpWifi, ConnectionTypeProxy.CT_WIFI);
			}
		}
		/// <summary>
		/// Pairs the ten public parameter types with proxy types; CreateConnectionParameter and
		/// ListSupportedConnectionParameterTypes accept only types listed here.
		/// </summary>
		private class ConnectionParameterTypeMap : MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>
		{
			protected override void Fill()
			{
				Add(ConnectionParameterType.Pin, ConnectionParameterTypeProxy.CPT_PinSettings);
				Add(ConnectionParameterType.Puk, ConnectionParameterTypeProxy.CPT_PukSettings);
				Add(ConnectionParameterType.DiagnosticSettings, ConnectionParameterTypeProxy.CPT_DiagnosticSettings);
				Add(ConnectionParameterType.SerialNumber, ConnectionParameterTypeProxy.CPT_SerialNumberSettings);
				Add(ConnectionParameterType.Radio, ConnectionParameterTypeProxy.CPT_RadioSettings);
				Add(ConnectionParameterType.SerialSettings, ConnectionParameterTypeProxy.CPT_SerialSettings);
				Add(ConnectionParameterType.IPSettings, ConnectionParameterTypeProxy.CPT_TCPIPSettings);
                Add(ConnectionParameterType.USBSettings, ConnectionParameterTypeProxy.CPT_USBSettings);
                Add(ConnectionParameterType.WifiSettings, ConnectionParameterTypeProxy.CPT_WifiSettings);
                Add(ConnectionParameterType.ClassicBluetoothSettings, ConnectionParameterTypeProxy.CPT_BluetoothSettings);
				
			}
		}

	    /// <summary>
	    /// ReleaseLink maps to DM_KeepRunning and SwitchOff to DM_ShutDown; any other
	    /// DisconnectMode has no proxy value.
	    /// </summary>
	    private class DisconnectModeMap : MappingTable<DisconnectModeMap, DisconnectMode, DisconnectModeProxy>
	    {
			protected override void Fill()
			{
				Add(DisconnectMode.ReleaseLink, DisconnectModeProxy.DM_KeepRunning);
				Add(DisconnectMode.SwitchOff, DisconnectModeProxy.DM_ShutDown);
			}
		}

		/// <summary>
		/// Receives state callbacks from the sensor proxy and turns them into public events queued
		/// for the public handlers.
		/// </summary>
		private class ConnectionStateListener : IConnectionStateChangedListenerProxy, IListenerBridge<ConnectionStateChangedEventArgs>
		{
			/// <summary>
			/// Remains null until BindSensor runs when a handler is first added to
			/// ConnectionStateChanged.
			/// </summary>
			private ISensor sensor;
			public void BindSensor(ISensor sensor)
			{
				this.sensor = sensor;
			}
			/// <summary>
			/// The proxy state is converted to the public ConnectionState and queued; when no
			/// EventInvokeQueue has been set the callback is dropped.
			/// </summary>
			public override void onConnectionStateChanged(ConnectionStateProxy state)
			{
				// The queue is read into a local once so a concurrent reassignment cannot change
				// it between the null check and Enqueue.
				IEventInvokeQueue<ConnectionStateChangedEventArgs> eventInvokeQueue = EventInvokeQueue;
				if (eventInvokeQueue != null)
				{
					ConnectionStateChangedEventArgs connectionStateChangedEventArgs = new ConnectionStateChangedEventArgs(sensor, MappingTable<ConnectionStateMapping, ConnectionState, ConnectionStateProxy>.Map.ToConnectionState(state));
					eventInvokeQueue.Enqueue(connectionStateChangedEventArgs);
				}
			}
			public IEventInvokeQueue<ConnectionStateChangedEventArgs> EventInvokeQueue { get; set; }
			public EventHandler<ConnectionStateChangedEventArgs> EventHandler { get; set; }
		}
	}
}
