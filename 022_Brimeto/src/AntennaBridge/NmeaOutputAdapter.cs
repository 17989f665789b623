/*
 * Exposes a connected GNSS sensor's NMEA output through the SsiNmeaOutputBetaBase API by
 * forwarding calls to an NMEA output proxy. The constructor obtains that proxy from the interface
 * proxy and builds a listener container that registers and unregisters listeners on it as event
 * handlers are added or removed. Incoming NMEA output reaches subscribers through each listener's
 * event queue. Device ports are translated in both directions by one mapping table. The settings
 * objects handed out wrap a proxy object, which ConfigureNmeaOutput later unwraps.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.NMEA;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AntennaBridge;

internal class NmeaOutputAdapter : SsiNmeaOutputBetaBase
{
	private class NmeaOutputListener : INmeaOutputListenerProxy, IListenerBridge<NmeaOutputEventArgs>
	{
		public IEventInvokeQueue<NmeaOutputEventArgs>? EventInvokeQueue { get; set; }

		public EventHandler<NmeaOutputEventArgs>? EventHandler { get; set; }

		/// <summary>
		/// The queue is read once into a local so that the null check and the Enqueue use the same
		/// reference; output that arrives while no queue is set is dropped.
		/// </summary>
		public override void onNmeaOutput(NmeaOutputProxy nmeaOuput)
		{
			IEventInvokeQueue<NmeaOutputEventArgs>? eventInvokeQueue = EventInvokeQueue;
			if (eventInvokeQueue == null)
			{
				return;
			}
			eventInvokeQueue.Enqueue(new NmeaOutputEventArgs(nmeaOuput.getOutput()));
		}
	}

	/// <summary>
	/// The shared static Map of this table pairs each NmeaDevicePort with its NmeaDevicePortProxy
	/// and is used for lookups in both directions.
	/// </summary>
	internal class NmeaDevicePortMapping : MappingTable<NmeaDevicePortMapping, NmeaDevicePort, NmeaDevicePortProxy>
	{
		public NmeaDevicePortMapping()
			: base()
		{
		}
	}

	private readonly ProxyGnssSensor proxySensor;

	private readonly ISsiNmeaOutputProxy nmeaOutputProxy;

	private INmeaOutputSettings currentOutputSettings;

	/// <summary>
	/// Receives every add and remove on NmeaOutputEvent, wired to the proxy's addNmeaOutputListener
	/// and removeNmeaOutputListener.
	/// </summary>
	private ListenerBridgeContainer<NmeaOutputEventArgs, NmeaOutputListener> listenerContainer;

	public override event EventHandler<NmeaOutputEventArgs>? NmeaOutputEvent
	{
		add
		{
			listenerContainer.Add(value);
		}
		remove
		{
			listenerContainer.Remove(value);
		}
	}

	public NmeaOutputAdapter(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
		: base()
	{
		this.proxySensor = proxySensor;
		if (this.proxySensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		nmeaOutputProxy = ISsiNmeaOutputProxy.getSsiNmeaOutput(interfaceProxy);
		// Built after nmeaOutputProxy is assigned because it binds that proxy's listener methods.
		listenerContainer = new ListenerBridgeContainer<NmeaOutputEventArgs, NmeaOutputListener>(proxySensor, new Action<NmeaOutputListener>(nmeaOutputProxy.addNmeaOutputListener), new Action<NmeaOutputListener>(nmeaOutputProxy.removeNmeaOutputListener));
	}

	public override IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort()
	{
		if (proxySensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		// The proxy call runs right away, but each port is mapped only when the result is
		// enumerated.
		IEnumerable<NmeaDevicePort> result = from proxy in (IEnumerable<NmeaDevicePortProxy>)nmeaOutputProxy.listSupportedNmeaDevicePort()
			select MappingTable<NmeaDevicePortMapping, NmeaDevicePort, NmeaDevicePortProxy>.Map.MapValueToKey(proxy);
		return result;
	}

	public override void ConfigureNmeaOutput(INmeaOutputSettings outputSettings)
	{
		if (proxySensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		// Stored before the type check, so it is replaced even when the call then throws
		// ArgumentException.
		currentOutputSettings = outputSettings;
		// Only settings that carry an INmeaOutputSettingsProxy can be passed on to the proxy.
		IProxyObjectHolder<INmeaOutputSettingsProxy> proxyObjectHolder = outputSettings as IProxyObjectHolder<INmeaOutputSettingsProxy>;
		if (proxyObjectHolder == null)
		{
			throw new ArgumentException("Unkown output setting subclass", "outputSettings");
		}
		nmeaOutputProxy.configureNmeaOutput(proxyObjectHolder.ProxyObject);
	}

	public override INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort nmeaDevicePort)
	{
		if (proxySensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		NmeaDevicePortProxy devicePortProxy = MappingTable<NmeaDevicePortMapping, NmeaDevicePort, NmeaDevicePortProxy>.Map.MapKeyToValue(nmeaDevicePort);
		INmeaOutputSettingsProxy settingsProxy = nmeaOutputProxy.createNmeaOutputSettings(devicePortProxy);
		// Serial ports get the serial-specific bridge, and Bluetooth and controller ports get the plain one.
		// Any other port throws, but only after the proxy settings were already created.
		if (devicePortProxy == NmeaDevicePortProxy.Nmea_SerialOne || devicePortProxy == NmeaDevicePortProxy.Nmea_SerialTwo)
		{
			return new SerialNmeaOutputSettingsBridge(settingsProxy);
		}
		if (devicePortProxy == NmeaDevicePortProxy.Nmea_BluetoothOne || devicePortProxy == NmeaDevicePortProxy.Nmea_BluetoothTwo || devicePortProxy == NmeaDevicePortProxy.Nmea_BluetoothThree || devicePortProxy == NmeaDevicePortProxy.Nmea_Controller)
		{
			return new NmeaOutputSettingsBridge(settingsProxy);
		}
		throw new ArgumentOutOfRangeException();
	}
}
