/*
 * Finds radio devices on serial ports and reports each one through OnDiscoverDevice when discovery
 * starts. GetRadioDevices first reads the SERIALCOMM device map and matches FTDI devices against
 * the virtual COM ports found there. It then adds either a port set in the current user's settings
 * or ports found by searching USB friendly names. On a Yuma2 it switches the radio on for the
 * registry scan and switches it back off afterwards if it was off. Port numbers come from parsing
 * text such as 'COM4', and text that does not parse makes Convert.ToInt32 throw.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Zenlelix.IO.Internal;


namespace Brimeto.Zenlelix.IO.Win32
{
    internal class RadioProvider : DeviceProviderBase, IDeviceProvider<IRadioDevice>
    {
        private static IEnumerable<IRadioDevice> GetRadioDevices()
        {
            // State to restore
            bool isRadioOn = false;

            if (BrimetoRt71GApi.IsRunningOnYuma2())
            {
                isRadioOn = BrimetoRt71GApi.IsRadioOn();
                if (!isRadioOn)
                {
                    BrimetoRt71GApi.ActivateRadio(true);
                    Thread.Sleep(1000);
                }
            }


            var devices = new List<IRadioDevice>();
            var key = Microsoft.Win32.Registry.LocalMachine;
            if (key == null)
                return devices;
            var serialKey = key.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM");
            if (serialKey == null)
                return devices;

            var vcpPorts = new List<int>();
            
            var valueNames = serialKey.GetValueNames();
            foreach (var valueName in valueNames)
            {
                // VCP ports are not reported here; they only serve as the allow list for the FTDI
                // check below. For example, 'COM5' becomes 5.
                if (valueName.Contains("VCP"))
                {
                    var val = serialKey.GetValue(valueName) as string;

                    if (val == null || !val.StartsWith("COM"))
                    {
                        continue;
                    }

                    vcpPorts.Add(Convert.ToInt32(val.Substring(3, val.Length - 3)));
                }

                // Separate check, not an else: a value name containing both 'VCP' and 'Serial'
                // passes through both branches.
                if (valueName.Contains("Serial"))
                {
                    var val = serialKey.GetValue(valueName) as string;
                    if (val != null && val.StartsWith("COM"))
                    {
                        int port = Convert.ToInt32(val.Substring(3, val.Length - 3));
                        devices.Add(new RadioDevice("Serial-Port", port));
                    }
                }
            }

            //All radios with VID_0403&PID_6001 or VID_099E&PID_0310 or VID_099E&PID_0701 are controlled by FTDI
            var ftdiKey = key.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum\\FTDIBUS");
            if (ftdiKey == null)
                return devices;
            var subKeys = ftdiKey.GetSubKeyNames();

            foreach (var subKey in subKeys)
            {
                // Matches FTDI enumeration subkeys by prefix; only the first prefix has no
                // trailing '+'.
                if (subKey.StartsWith("VID_0403+PID_6001") || subKey.StartsWith("VID_099E+PID_0310+") ||
                    subKey.StartsWith("VID_099E+PID_0701+"))
                {
                    var sub = ftdiKey.OpenSubKey(subKey);

                    if (sub != null)
                    {
                        // Reads FriendlyName from the first instance subkey '0000' with an empty
                        // filter, so any friendly name with a '(COMn)' suffix is accepted.
                        var device = CreateDevice(sub.OpenSubKey("0000"), "FriendlyName", "");

                        // Keeps the FTDI device only when its port was seen under a VCP value name
                        // above.
                        if (device != null && vcpPorts.Contains(device.Port)) //check if it's a VCP not don't want serial. serial STS
                        {
                            devices.Add(device);
                        }
                    }
                }
            }

            // Restores the radio state before the T10 and USB lookups run.
            if (!isRadioOn)
                BrimetoRt71GApi.ActivateRadio(false);

            //USB T10 Radio
            var t10Radio = DiscoverT10RadioPort();
            // A configured T10 port takes precedence; the USB friendly-name search runs only when
            // none is set.
            if (t10Radio != null)
            {
                devices.Add(t10Radio);
            }
            else //Traditional way of finding a USB to serial radio
            {
                var usbSubKey = key.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum\\USB");
                devices.AddRange(DiscoverAllFriendlyNamesSubKey(usbSubKey, "FriendlyName",
                    "USB to UART Bridge: Enhanced COM Port"));
            }

            return devices;
        }

        /// <summary>
        /// Reads the T10PortName setting and parses the digits after its last 'COM', so 'USB COM12'
        /// gives 12. Returns null when the key or value is missing, there is no 'COM', or nothing
        /// follows it.
        /// </summary>
        private static IRadioDevice DiscoverT10RadioPort()
        {
            //Check if there's port name for a T10 in current user registry.
            var registryKey = Registry.CurrentUser?.OpenSubKey("SOFTWARE\\Brimeto\\RadioLinkLayerSettings");
            string t10PortName = registryKey?.GetValue("T10PortName") as string;
            
            if (t10PortName == null)
                return null;

            int t10StartIdx = t10PortName.LastIndexOf("COM", StringComparison.Ordinal);
            if (t10StartIdx == -1)
                return null;

            t10StartIdx += 3; //Skip "COM" keyword
            int t10LastCharPort = t10PortName.Length;
            if (t10LastCharPort <= t10StartIdx)
                return null;

            var t10port = Convert.ToInt32(t10PortName.Substring(t10StartIdx, t10LastCharPort - t10StartIdx));
            
            return new RadioDevice("USB-Radio", t10port);
        }

        /// <summary>
        /// Returns null when the key or value is missing, when the filter is non-empty and not
        /// contained, when there is no '(COM' or closing ')' after it, or when ContainerID is
        /// absent. For 'USB Serial Port (COM4)', startPosition lands after '(COM' and endPosition
        /// on ')', giving port 4.
        /// </summary>
        private static IRadioDevice CreateDevice(RegistryKey key, string name, string filter)
        {
            var friendlyName = key?.GetValue(name) as string;
            if (friendlyName == null)
                return null;
            if (filter.Length != 0 && !friendlyName.Contains(filter))
            {
                return null;
            }

            var startPosition = friendlyName.LastIndexOf("(COM", StringComparison.Ordinal);

            if (startPosition == -1)
            {
                return null;
            }

            startPosition += 4;
            var endPosition = friendlyName.LastIndexOf(')');

            if (endPosition < startPosition)
            {
                return null;
            }

            //Check if Yuma2 Radio and return appropriate class for it

            var containerId = key.GetValue("ContainerID") as string;
            if (containerId == null)
                return null;
            var port = Convert.ToInt32(friendlyName.Substring(startPosition, endPosition - startPosition));
            // This fixed ContainerID on a Yuma2 yields a switchable radio; every other match is a
            // plain USB radio.
            if (containerId.Equals("{00000000-0000-0000-ffff-ffffffffffff}")
                && BrimetoRt71GApi.IsRunningOnYuma2())
            {
                return new SwitchableRadioDevice("Yuma-Radio", port);
            }

            return new RadioDevice("USB-Radio", port);
        }

        /// <summary>
        /// Search FriendlyName on a registry subKey
        /// </summary>
        private static IEnumerable<IRadioDevice> DiscoverAllFriendlyNamesSubKey(RegistryKey key, string name, string filter)
        {
            var firstOne = CreateDevice(key, name, filter);

            if (firstOne != null)
                yield return firstOne;

            string[] subKeys = key.GetSubKeyNames();

            foreach (string subKey in subKeys)
            {
                if (subKey.Contains("Properties"))
                    continue;

                var sub = key.OpenSubKey(subKey);
                Console.WriteLine(sub);
                if (sub == null) continue;
                var d = DiscoverAllFriendlyNamesSubKey(sub, name, filter);
                foreach (var rd in d)
                {
                    yield return rd;
                }

            }
        }

        private void Discover()
        {
            foreach (var device in GetRadioDevices())
                OnDiscoverDevice(device);
        }

        public override LinkType LinkType
        {
            get { return LinkType.Radio; }
        }

        protected override void StartDiscoveryInternal()
        {
            Discover();
        }

        /// <summary>
        /// Hides the base GetDevice and casts its result to IRadioDevice.
        /// </summary>
        public new IRadioDevice GetDevice(IDeviceInfo info) { return (IRadioDevice)base.GetDevice(info); }
    }
}
