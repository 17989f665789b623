/*
 * Builds the Windows device providers and forwards each provider's DeviceDiscovered event to the
 * inherited handler. Every provider is created inside a try block, so one that throws is logged to
 * the console and its field stays null while the rest still load.
 */
using System;
using System.Collections.Generic;
using Brimeto.Zenlelix.IO.Internal;
using Brimeto.Zenlelix.IO.Win32;

namespace Brimeto.Zenlelix.IO.Win32
{
	public class DeviceManager : DeviceManagerBase
	{
		private readonly BluetoothProvider _btProviderPaired;
		private readonly BluetoothProvider _btProviderScan;
		private readonly NetworkProvider _ntProvider;
		private readonly WifiProvider _wifiProvider;
		private readonly RadioProvider _radioProvider;

		public DeviceManager()
		{
			try
			{
				// Both Bluetooth providers share this try block. If the paired one throws, the
				// scan one is never created, but if only the scan one throws, the paired one stays
				// registered.
				_btProviderPaired = new BluetoothProvider(LinkType.BluetoothPaired);
				_btProviderPaired.DeviceDiscovered += OnDeviceDiscovered;

				_btProviderScan = new BluetoothProvider(LinkType.BluetoothScan);
				_btProviderScan.DeviceDiscovered += OnDeviceDiscovered;
			}
			catch (Exception e)
			{
				Console.WriteLine("BluetoothProvider not instancable. " + e);
			}

			try
			{
				_ntProvider = new NetworkProvider();
				_ntProvider.DeviceDiscovered += OnDeviceDiscovered;
			}
			catch (Exception e)
			{
				Console.WriteLine("DevicesProvider not instancable. " + e);
			}

			try
			{
				_wifiProvider = new WifiProvider();
				_wifiProvider.DeviceDiscovered += OnDeviceDiscovered;
			}
			catch (Exception e)
			{
				Console.WriteLine("DevicesProvider not instancable. " + e);
			}

			try
			{
				_radioProvider = new RadioProvider();
				_radioProvider.DeviceDiscovered += OnDeviceDiscovered;
			}
			catch (Exception e)
			{
				Console.WriteLine("DevicesProvider not instancable. " + e);
			}
		}

		protected override IEnumerable<IDeviceProvider> Providers
		{
			// Iterator, re-evaluated on each enumeration, that skips null providers and keeps a
			// fixed order.
			get
			{
				if (_btProviderPaired != null) yield return _btProviderPaired;
				if (_btProviderScan != null) yield return _btProviderScan;
				if (_ntProvider != null) yield return _ntProvider;
				if (_wifiProvider != null) yield return _wifiProvider;
				if (_radioProvider != null) yield return _radioProvider;
			}
		}
	}
}
