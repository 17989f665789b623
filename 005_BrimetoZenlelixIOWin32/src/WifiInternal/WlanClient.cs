using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace Brimeto.Zenlelix.IO.Win32.WifiInternal
{
    /// <summary>
    /// A client session of the WLAN service (wlanapi.dll) with its wireless interfaces and
    /// notifications.
    /// </summary>
    internal class WlanClient
    {
        #region Delegates & Events

        public delegate void WlanNotificationEventHandler(Wlan.WlanNotificationData notifyData);

        public delegate void WlanConnectionNotificationEventHandler(Wlan.WlanNotificationData notifyData, Wlan.WlanConnectionNotificationData connNotifyData);

        /// <summary>
        /// Raised for every notification, on the WLAN service's thread.
        /// </summary>
        public event WlanNotificationEventHandler WlanNotification;

        /// <summary>
        /// Raised for the connection notifications of the auto configuration module and for all
        /// notifications of the media specific module.
        /// </summary>
        public event WlanConnectionNotificationEventHandler WlanConnectionNotification;

        #endregion

        #region Private Members

        private readonly IntPtr _clientHandle;

        // Kept in a field so that the delegate the service calls back is not collected.
        private readonly Wlan.WlanNotificationCallbackDelegate _notificationCallback;

        #endregion

        #region Constructors & Destructor

        /// <summary>
        /// Opens a session and registers for all notifications; throws where the WLAN service or
        /// wlanapi.dll is missing.
        /// </summary>
        public WlanClient()
        {
            uint negotiatedVersion;
            Wlan.ThrowIfError(Wlan.WlanOpenHandle(Wlan.WLAN_CLIENT_VERSION_VISTA, IntPtr.Zero, out negotiatedVersion, out _clientHandle));

            _notificationCallback = OnWlanNotification;
            Wlan.WlanNotificationSource prevSource;
            Wlan.ThrowIfError(Wlan.WlanRegisterNotification(_clientHandle, Wlan.WlanNotificationSource.All, false,
                _notificationCallback, IntPtr.Zero, IntPtr.Zero, out prevSource));
        }

        ~WlanClient()
        {
            // Zero when the session could not be opened, as without wlanapi.dll.
            if (_clientHandle != IntPtr.Zero)
                Wlan.WlanCloseHandle(_clientHandle, IntPtr.Zero);
        }

        #endregion

        #region Public Methods

        public WlanInterface[] GetInterfaces()
        {
            IntPtr ifaceList;
            Wlan.ThrowIfError(Wlan.WlanEnumInterfaces(_clientHandle, IntPtr.Zero, out ifaceList));
            try
            {
                // WLAN_INTERFACE_INFO_LIST: item count and current index, then the items.
                int count = Marshal.ReadInt32(ifaceList);
                int size = Marshal.SizeOf(typeof(Wlan.WlanInterfaceInfo));
                var interfaces = new WlanInterface[count];
                for (int i = 0; i < count; i++)
                {
                    var info = (Wlan.WlanInterfaceInfo) Marshal.PtrToStructure(new IntPtr(ifaceList.ToInt64() + 8 + i * size), typeof(Wlan.WlanInterfaceInfo));
                    interfaces[i] = new WlanInterface(this, info);
                }
                return interfaces;
            }
            finally
            {
                Wlan.WlanFreeMemory(ifaceList);
            }
        }

        #endregion

        #region Private Methods

        private void OnWlanNotification(ref Wlan.WlanNotificationData notifyData, IntPtr context)
        {
            bool isConnectionNotification = notifyData.notificationSource == Wlan.WlanNotificationSource.MSM;
            if (notifyData.notificationSource == Wlan.WlanNotificationSource.ACM)
            {
                switch ((Wlan.WlanNotificationCodeAcm) notifyData.NotificationCode)
                {
                    case Wlan.WlanNotificationCodeAcm.ConnectionStart:
                    case Wlan.WlanNotificationCodeAcm.ConnectionComplete:
                    case Wlan.WlanNotificationCodeAcm.ConnectionAttemptFail:
                    case Wlan.WlanNotificationCodeAcm.Disconnecting:
                    case Wlan.WlanNotificationCodeAcm.Disconnected:
                        isConnectionNotification = true;
                        break;
                }
            }

            if (isConnectionNotification)
            {
                // Notifications whose data is shorter (a signal quality change carries one number)
                // are passed on with empty connection data.
                var connNotifyData = new Wlan.WlanConnectionNotificationData();
                if (notifyData.dataSize >= Marshal.SizeOf(typeof(Wlan.WlanConnectionNotificationData)))
                    connNotifyData = (Wlan.WlanConnectionNotificationData) Marshal.PtrToStructure(notifyData.dataPtr, typeof(Wlan.WlanConnectionNotificationData));

                var connectionHandler = WlanConnectionNotification;
                if (connectionHandler != null)
                    connectionHandler(notifyData, connNotifyData);
            }

            var handler = WlanNotification;
            if (handler != null)
                handler(notifyData);
        }

        #endregion

        /// <summary>
        /// A wireless interface of the client.
        /// </summary>
        public class WlanInterface
        {
            private readonly Wlan.WlanInterfaceInfo _info;

            internal WlanInterface(WlanClient client, Wlan.WlanInterfaceInfo info)
            {
                Client = client;
                _info = info;
            }

            public WlanClient Client { get; private set; }

            public string InterfaceDescription
            {
                get { return _info.interfaceDescription; }
            }

            /// <summary>
            /// The network adapter of this interface, or null if none has its id.
            /// </summary>
            public NetworkInterface NetworkInterface
            {
                get
                {
                    return NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(ni =>
                        string.Equals(ni.Id, _info.interfaceGuid.ToString("B"), StringComparison.OrdinalIgnoreCase));
                }
            }

            public Wlan.WlanInterfaceState InterfaceState
            {
                get
                {
                    int dataSize, valueType;
                    IntPtr data;
                    Wlan.ThrowIfError(Wlan.WlanQueryInterface(Client._clientHandle, _info.interfaceGuid, Wlan.WlanIntfOpcode.InterfaceState,
                        IntPtr.Zero, out dataSize, out data, out valueType));
                    try
                    {
                        return (Wlan.WlanInterfaceState) Marshal.ReadInt32(data);
                    }
                    finally
                    {
                        Wlan.WlanFreeMemory(data);
                    }
                }
            }

            /// <summary>
            /// Throws a Win32Exception when the interface is not connected.
            /// </summary>
            public Wlan.WlanConnectionAttributes CurrentConnection
            {
                get
                {
                    int dataSize, valueType;
                    IntPtr data;
                    Wlan.ThrowIfError(Wlan.WlanQueryInterface(Client._clientHandle, _info.interfaceGuid, Wlan.WlanIntfOpcode.CurrentConnection,
                        IntPtr.Zero, out dataSize, out data, out valueType));
                    try
                    {
                        return (Wlan.WlanConnectionAttributes) Marshal.PtrToStructure(data, typeof(Wlan.WlanConnectionAttributes));
                    }
                    finally
                    {
                        Wlan.WlanFreeMemory(data);
                    }
                }
            }

            /// <summary>
            /// Asks the interface to scan; the result code is returned, not thrown. The scan ends
            /// with an ACM ScanComplete notification.
            /// </summary>
            public int Scan()
            {
                return Wlan.WlanScan(Client._clientHandle, _info.interfaceGuid, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
            }

            public Wlan.WlanAvailableNetwork[] GetAvailableNetworkList(uint flags)
            {
                IntPtr list;
                Wlan.ThrowIfError(Wlan.WlanGetAvailableNetworkList(Client._clientHandle, _info.interfaceGuid, flags, IntPtr.Zero, out list));
                try
                {
                    // WLAN_AVAILABLE_NETWORK_LIST: item count and current index, then the items.
                    return ReadList<Wlan.WlanAvailableNetwork>(list, Marshal.ReadInt32(list), 8);
                }
                finally
                {
                    Wlan.WlanFreeMemory(list);
                }
            }

            public Wlan.WlanBssEntry[] GetNetworkBssList(Wlan.Dot11Ssid ssid, Wlan.Dot11BssType bssType, bool securityEnabled)
            {
                IntPtr list;
                Wlan.ThrowIfError(Wlan.WlanGetNetworkBssList(Client._clientHandle, _info.interfaceGuid, ref ssid, bssType, securityEnabled, IntPtr.Zero, out list));
                try
                {
                    // WLAN_BSS_LIST: total size and item count, then the items.
                    return ReadList<Wlan.WlanBssEntry>(list, Marshal.ReadInt32(list, 4), 8);
                }
                finally
                {
                    Wlan.WlanFreeMemory(list);
                }
            }

            public Wlan.WlanProfileInfo[] GetProfiles()
            {
                IntPtr list;
                Wlan.ThrowIfError(Wlan.WlanGetProfileList(Client._clientHandle, _info.interfaceGuid, IntPtr.Zero, out list));
                try
                {
                    // WLAN_PROFILE_INFO_LIST: item count and current index, then the items.
                    return ReadList<Wlan.WlanProfileInfo>(list, Marshal.ReadInt32(list), 8);
                }
                finally
                {
                    Wlan.WlanFreeMemory(list);
                }
            }

            public string GetProfileXml(string profileName)
            {
                IntPtr xml;
                uint flags, access;
                Wlan.ThrowIfError(Wlan.WlanGetProfile(Client._clientHandle, _info.interfaceGuid, profileName, IntPtr.Zero, out xml, out flags, out access));
                try
                {
                    return Marshal.PtrToStringUni(xml);
                }
                finally
                {
                    Wlan.WlanFreeMemory(xml);
                }
            }

            /// <summary>
            /// Stores a profile for all users.
            /// </summary>
            public void SetProfile(string profileXml, bool overwrite)
            {
                uint reasonCode;
                Wlan.ThrowIfError(Wlan.WlanSetProfile(Client._clientHandle, _info.interfaceGuid, 0, profileXml, null, overwrite, IntPtr.Zero, out reasonCode));
            }

            public void DeleteProfile(string profileName)
            {
                Wlan.ThrowIfError(Wlan.WlanDeleteProfile(Client._clientHandle, _info.interfaceGuid, profileName, IntPtr.Zero));
            }

            /// <summary>
            /// Starts a connect with the named profile; the result comes as notifications.
            /// </summary>
            public void Connect(Wlan.WlanConnectionMode connectionMode, Wlan.Dot11BssType bssType, string profile)
            {
                var parameters = new Wlan.WlanConnectionParameters
                {
                    wlanConnectionMode = connectionMode,
                    profile = profile,
                    dot11BssType = bssType
                };
                Wlan.ThrowIfError(Wlan.WlanConnect(Client._clientHandle, _info.interfaceGuid, ref parameters, IntPtr.Zero));
            }

            public void Disconnect()
            {
                Wlan.ThrowIfError(Wlan.WlanDisconnect(Client._clientHandle, _info.interfaceGuid, IntPtr.Zero));
            }

            private static T[] ReadList<T>(IntPtr list, int count, int headerSize)
            {
                int size = Marshal.SizeOf(typeof(T));
                var items = new T[count];
                for (int i = 0; i < count; i++)
                    items[i] = (T) Marshal.PtrToStructure(new IntPtr(list.ToInt64() + headerSize + i * size), typeof(T));
                return items;
            }
        }
    }
}
