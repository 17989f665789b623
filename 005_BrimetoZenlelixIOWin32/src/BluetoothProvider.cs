/*
 * Finds Bluetooth devices for one link type, paired or scan, and raises a discovery event for
 * each. In paired mode it reads device addresses and names from the registry. It then asks WMI
 * which serial ports belong to those addresses, and reports only the devices that have a match. In
 * scan mode it reports every device the Bluetooth API returns. The base class starts discovery
 * through StartDiscoveryInternal.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using Brimeto.Zenlelix.IO.Internal;

namespace Brimeto.Zenlelix.IO.Win32
{
	internal class BluetoothProvider : DeviceProviderBase, IDeviceProvider<IBluetoothDevice>
	{
		private readonly LinkType<IBluetoothDevice> _linkType;

		public BluetoothProvider(LinkType<IBluetoothDevice> linkType)
		{
			_linkType = linkType;
		}

		/// <summary>
		/// Each subkey name is taken as the device address and uppercased. Subkeys with no Name
		/// value are skipped, and the Name bytes are decoded as ASCII.
		/// </summary>
		private static IEnumerable<IBluetoothDevice> GetBluetoothDevicesFromReg()
		{
			List<IBluetoothDevice> bluetoothDevices = new System.Collections.Generic.List<IBluetoothDevice>();
			RegistryKey regKey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\services\\BTHPORT\\Parameters\\Devices");
			if (regKey == null)
				return bluetoothDevices;

			var subKeyNames = regKey.GetSubKeyNames();

			foreach (string btMac in subKeyNames)
			{
				RegistryKey btKey = regKey.OpenSubKey(btMac);

				if (btKey == null)
					continue;

				object obj = btKey.GetValue("Name");

				if (obj == null)
					continue;

				BluetoothDevice bluetoothDevice = new BluetoothDevice(Encoding.ASCII.GetString((byte[])obj), btMac.ToUpper(), LinkType.BluetoothPaired);

				bluetoothDevices.Add(bluetoothDevice);
			}

			return bluetoothDevices;
		}

		private static string EscapeWql(string value)
		{
			return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "\\'");
		}

		private void PopulatePortsUsingWmi(IEnumerable<IBluetoothDevice> list)
		{
			// Builds one OR-joined LIKE clause per address; with no devices the filter stays empty
			// and no query runs.
			string filter = "";
			foreach (IBluetoothDevice btDevice in list)
			{
				if (!string.IsNullOrEmpty(filter))
					filter += " or";
				filter += string.Format(" PNPDeviceID like '%&{0}_%'", EscapeWql(btDevice.Address));
			}
			if (string.IsNullOrEmpty(filter))
				return;
			ObjectQuery query = new SelectQuery("select DeviceID,PNPDeviceID from Win32_SerialPort where" + filter);
			ManagementObjectSearcher mgmtObjectSearcher = new ManagementObjectSearcher(query);
			var dic = new Dictionary<string, string>();
			// Pulls the twelve characters between '&' and '_' from each PNPDeviceID so they can be
			// compared with the registry address; for example '...&001122AABBCC_...' gives
			// '001122AABBCC'.
			Regex regex = new Regex("&\\w{12}_");
			foreach (ManagementObject mgmtObject in mgmtObjectSearcher.Get())
			{
				const string deviceID = "DeviceID";
				const string pnpDeviceID = "PNPDeviceID";
				string pnpID = regex.Match(mgmtObject.GetPropertyValue(pnpDeviceID).ToString()).Value.Replace("&", string.Empty).Replace("_", string.Empty);
				string port = mgmtObject.GetPropertyValue(deviceID).ToString();
				// One address may own several ports, so they are joined with ';'.
				if (dic.ContainsKey(pnpID))
					dic[pnpID] = dic[pnpID] + ";" + port;
				else
					dic.Add(pnpID, port);
			}

			foreach (IBluetoothDevice btDevice in list)
			{
				if (dic.ContainsKey(btDevice.Address))
				{
					string result = dic[btDevice.Address];
					// Strips 'COM' and parses each entry, so 'COM3;COM7' yields ports 3 and 7.
					var ports = result.Split(';').Select(s => int.Parse(s.Replace("COM", "")));
					foreach (var port in ports.ToList())
					{
						btDevice.Ports.Add(port);
					}

					if (btDevice.Ports.Any())
						btDevice.IsPaired = true;

					OnDiscoverDevice(btDevice);
				}
			}
		}

		private void Discover()
		{
			if (_linkType == LinkType.BluetoothPaired)
			{
				var devices = GetBluetoothDevicesFromReg();
				PopulatePortsUsingWmi(devices);
			}
			else  //bluetooth scan
			{
				var devices = BluetoothDevicesApi.GetBluetoothDevices();
				foreach (var device in devices)
					OnDiscoverDevice(device);
			}
		}

		public override LinkType LinkType
		{
			get { return _linkType; }
		}

		protected override void StartDiscoveryInternal()
		{
			Discover();
		}

		public new IBluetoothDevice GetDevice(IDeviceInfo info) { return (IBluetoothDevice)base.GetDevice(info); }
	}
}
