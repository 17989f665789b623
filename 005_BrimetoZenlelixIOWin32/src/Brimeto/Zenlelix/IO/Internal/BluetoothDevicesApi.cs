using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Zenlelix.IO.Internal
{
    /// <summary>
    /// Searches nearby Bluetooth devices through the Windows Bluetooth API (bthprops.cpl).
    /// </summary>
    internal static class BluetoothDevicesApi
    {
        /// <summary>
        /// Field order and sizes must match the native struct. Each bool here marshals as a 4-byte
        /// Win32 BOOL.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct BLUETOOTH_DEVICE_SEARCH_PARAMS
        {
            public uint dwSize;
            public bool fReturnAuthenticated;
            public bool fReturnRemembered;
            public bool fReturnUnknown;
            public bool fReturnConnected;
            public bool fIssueInquiry;
            public byte cTimeoutMultiplier;
            public IntPtr hRadio;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME
        {
            public ushort wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct BLUETOOTH_DEVICE_INFO
        {
            public uint dwSize;
            public ulong Address;
            public uint ulClassofDevice;
            public bool fConnected;
            public bool fRemembered;
            public bool fAuthenticated;
            public SYSTEMTIME stLastSeen;
            public SYSTEMTIME stLastUsed;
            /// <summary>
            /// The name is a fixed inline buffer of 248 UTF-16 characters, not a pointer.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 248)]
            public string szName;
        }

        [DllImport("bthprops.cpl", SetLastError = true)]
        private static extern IntPtr BluetoothFindFirstDevice(ref BLUETOOTH_DEVICE_SEARCH_PARAMS searchParams, ref BLUETOOTH_DEVICE_INFO deviceInfo);

        [DllImport("bthprops.cpl", SetLastError = true)]
        private static extern bool BluetoothFindNextDevice(IntPtr hFind, ref BLUETOOTH_DEVICE_INFO deviceInfo);

        [DllImport("bthprops.cpl", SetLastError = true)]
        private static extern bool BluetoothFindDeviceClose(IntPtr hFind);

        /// <summary>
        /// Runs an inquiry of about 5 seconds (4 x 1.28 s) and returns every device that
        /// answered or is known, with its address as twelve upper-case hexadecimal digits.
        /// </summary>
        public static IEnumerable<IBluetoothDevice> GetBluetoothDevices()
        {
            var devices = new List<IBluetoothDevice>();
            // Asks for every kind of device and a fresh inquiry, not only cached entries. A zero
            // hRadio searches all local radios.
            var searchParams = new BLUETOOTH_DEVICE_SEARCH_PARAMS
            {
                fReturnAuthenticated = true,
                fReturnRemembered = true,
                fReturnUnknown = true,
                fReturnConnected = true,
                fIssueInquiry = true,
                cTimeoutMultiplier = 4
            };
            // The native call reads dwSize to check the struct it was given, so it must be the
            // marshalled size.
            searchParams.dwSize = (uint) Marshal.SizeOf(searchParams);
            var deviceInfo = new BLUETOOTH_DEVICE_INFO();
            deviceInfo.dwSize = (uint) Marshal.SizeOf(deviceInfo);

            IntPtr hFind = BluetoothFindFirstDevice(ref searchParams, ref deviceInfo);
            // A zero handle means no device was found or the call failed. Either way the result is
            // an empty list and no error is raised.
            if (hFind == IntPtr.Zero)
                return devices;

            try
            {
                do
                {
                    // The address is padded to twelve hex digits. For example, 0x12AB34CD56
                    // becomes "0012AB34CD56".
                    devices.Add(new BluetoothDevice(deviceInfo.szName, deviceInfo.Address.ToString("X12"), LinkType.BluetoothScan));
                    // Each call needs a fresh struct with dwSize set again, so no name from the
                    // previous device is carried over.
                    deviceInfo = new BLUETOOTH_DEVICE_INFO();
                    deviceInfo.dwSize = (uint) Marshal.SizeOf(deviceInfo);
                } while (BluetoothFindNextDevice(hFind, ref deviceInfo));
            }
            finally
            {
                // Runs even if building a device throws, so the find handle is always closed.
                BluetoothFindDeviceClose(hFind);
            }

            return devices;
        }
    }
}
