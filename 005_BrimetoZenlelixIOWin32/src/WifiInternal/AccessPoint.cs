/*
 * Wraps one available WLAN network on one interface and follows its connection state through the
 * WLAN client's connection notifications. MSM notifications (signal quality, peer join and leave)
 * are acted on for any network. ACM notifications are acted on only when their profile name
 * matches this network. Every status change passes through OnConnectionStatusChanged, which starts
 * or stops the received-bytes counter, keeps the last status that maps to a ConnectionState, and
 * raises ConnectionStatusChanged. Connect creates a profile when needed, requests the connection
 * and polls flags set by the notification handler; Cleanup detaches the handler the constructor
 * attached.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Brimeto.Zenlelix.IO.Win32.WifiInternal
{
   // Modified from Wlan.AccessPoint
    internal sealed class AccessPoint
    {
        #region Private Members

        /// <summary>
        /// Marks statuses that are events rather than states; these are still raised to listeners
        /// but are never stored in _currentState.
        /// </summary>
        private const ConnectionState UnmappedState = (ConnectionState)(-1);

        private readonly PerSecondCounter _perSecondCounter;

        /// <summary>
        /// Set by the notification handler and polled by Connect; Connect clears both just before
        /// each connection request.
        /// </summary>
        private bool _connectFailed;
        private bool _connectSucceeded;
        /// <summary>
        /// Holds only statuses that MapState maps to a real state; e.g. after Connected followed by
        /// SignalQualityChange, it still holds Connected.
        /// </summary>
        private WiFi.WifiStatus _currentState;

        #endregion //Private Members

        #region Constructors & Destructors

        internal AccessPoint(WlanClient.WlanInterface interfac, Wlan.WlanAvailableNetwork network)
        {
            Interface = interfac;
            Network = network;
            // The counter samples the interface's total IPv4 bytes received, reading 0 when no
            // NetworkInterface is available; every rate update it reports is raised as a BpsChange
            // status.
            _perSecondCounter = new PerSecondCounter(() => Interface.NetworkInterface?.GetIPv4Statistics().BytesReceived ?? 0, OnLongPerSecondUpdate);
            // Setting WifiState goes through OnConnectionStatusChanged, so a network already
            // flagged Connected starts the byte counter right away; at this point the event has no
            // subscribers yet.
            WifiState = (network.flags & Wlan.WlanAvailableNetworkFlags.Connected) != 0
                ? WiFi.WifiStatus.Connected
                : WiFi.WifiStatus.Disconnected;
            // This subscription stays in place until Cleanup removes it.
            Interface.Client.WlanConnectionNotification += new WlanClient.WlanConnectionNotificationEventHandler(InterfaceOnWlanConnectionNotification);
        }

        private void OnLongPerSecondUpdate(long longPerSecond)
        {
            OnConnectionStatusChanged(WiFi.WifiStatus.BpsChange);
        }

        #endregion //Constructors & Destructors

        #region Public Events

        /// <summary>
        ///     Event raised when the wifi connection status changes.
        /// </summary>
        public event EventHandler<WiFi.WifiStatusEventArgs> ConnectionStatusChanged;

        #endregion //Public Events

        #region Private Methods

        private void OnConnectionStatusChanged(WiFi.WifiStatus newStatus)
        {
            // Connected sets _connectSucceeded and starts the counter, including when it is raised
            // through WifiState in the constructor; Disconnected stops the counter.
            switch (newStatus)
            {
                case WiFi.WifiStatus.Connected:
                    _connectSucceeded = true;
                    _perSecondCounter.Start();
                    break;
                case WiFi.WifiStatus.Disconnected:
                    _perSecondCounter.Stop();
                    break;
            }
            // e.g. BpsChange maps to UnmappedState, so _currentState keeps its previous value, but
            // listeners still receive the BpsChange event.
            if (MapState(newStatus) != UnmappedState)
                _currentState = newStatus;
            ConnectionStatusChanged?.Invoke(this, new WiFi.WifiStatusEventArgs(newStatus));
        }

        private ConnectionState MapState(WiFi.WifiStatus newStatus)
        {
            switch (newStatus)
            {
                case WiFi.WifiStatus.PossibleLinkDown:
                    return ConnectionState.ConnectedButLinkedDown;
                case WiFi.WifiStatus.Disconnecting:
                    return ConnectionState.Disconnecting;
                case WiFi.WifiStatus.Disconnected:
                    return ConnectionState.Disconnected;
                case WiFi.WifiStatus.Connecting:
                    return ConnectionState.Connecting;
                case WiFi.WifiStatus.Connected:
                    return ConnectionState.Connected;
                case WiFi.WifiStatus.OutOfRange:
                    return ConnectionState.OutOfRange;
                case WiFi.WifiStatus.PossibleLinkUp:
                case WiFi.WifiStatus.SignalQualityChange:
                case WiFi.WifiStatus.BpsChange:
                case WiFi.WifiStatus.ScanFinished:
                case WiFi.WifiStatus.Scanning:
                    return UnmappedState;
                default:
                    // A WifiStatus with no case here throws, both when a status is raised and when
                    // CurrentState is read.
                    throw new ArgumentOutOfRangeException("newStatus", newStatus, null);
            }
        }

        #endregion //Private Methods

        #region Properties

        /// <summary>
        ///     State of the wifi device.
        /// </summary>
        public ConnectionState CurrentState  
        {
            get { return MapState(_currentState); }
        }

        internal WiFi.WifiStatus WifiState
        {
            get { return _currentState; }
            set { OnConnectionStatusChanged(value); }
        }
        private static bool IsSameNetwork(Wlan.WlanAvailableNetwork network, string profileName)
        {
            if (string.IsNullOrEmpty(profileName))
            {
                return false;
            }

            // The SSID match is loose: the SSID bytes decoded as ASCII only need to contain the
            // profile name, so profile "Lab" matches SSID "Lab-2"; an exact match on the stored
            // profile name also counts.
            return (System.Text.Encoding.ASCII.GetString(network.dot11Ssid.SSID).Contains(profileName)) || (network.profileName.Equals(profileName));
        }

        private void InterfaceOnWlanConnectionNotification(Wlan.WlanNotificationData notifyData, Wlan.WlanConnectionNotificationData connNotifyData)
        {
            // MSM notifications are not filtered by profile name, so they fire for whichever
            // network the client reports.
            if (notifyData.notificationSource == Wlan.WlanNotificationSource.MSM)
            {
                switch ((Wlan.WlanNotificationCodeMsm)notifyData.NotificationCode)
                {
                    case Wlan.WlanNotificationCodeMsm.SignalQualityChange:
                        OnConnectionStatusChanged(WiFi.WifiStatus.SignalQualityChange);
                        break;
                    case Wlan.WlanNotificationCodeMsm.PeerJoin:
                        OnConnectionStatusChanged(WiFi.WifiStatus.PossibleLinkUp);
                        break;
                    case Wlan.WlanNotificationCodeMsm.PeerLeave:
                        OnConnectionStatusChanged(WiFi.WifiStatus.PossibleLinkDown);
                        break;
                }
            }

            // IsSameNetwork returns false for a null or empty profile name, so ACM notifications
            // that carry no profile name are ignored.
            if (IsSameNetwork(Network, connNotifyData.profileName) && notifyData.notificationSource == Wlan.WlanNotificationSource.ACM)
            {
                var notificationType = (Wlan.WlanNotificationCodeAcm)notifyData.NotificationCode;
                switch (notificationType)
                {
                    case Wlan.WlanNotificationCodeAcm.ConnectionStart:
                        OnConnectionStatusChanged(WiFi.WifiStatus.Connecting);
                        break;
                    case Wlan.WlanNotificationCodeAcm.Disconnecting:
                        OnConnectionStatusChanged(WiFi.WifiStatus.Disconnecting);
                        break;
                    case Wlan.WlanNotificationCodeAcm.ConnectionAttemptFail:
                        // The failure flag is set before Disconnected is raised, so Connect's
                        // polling loop sees it and throws.
                        _connectFailed = true;
                        OnConnectionStatusChanged(WiFi.WifiStatus.Disconnected);
                        break;
                    case Wlan.WlanNotificationCodeAcm.ConnectionComplete:
                        _connectSucceeded = true;
                        OnConnectionStatusChanged(WiFi.WifiStatus.Connected);
                        break;
                    case Wlan.WlanNotificationCodeAcm.Disconnected:
                        OnConnectionStatusChanged(WiFi.WifiStatus.Disconnected);
                        break;
                }
            }
        }

        /// <summary>
        ///     The connected IP address. If unavailable returns null.
        /// </summary>
        public IPAddress ConnectedIP
        {
            get
            {
                // The value is the interface's first usable IPv4 DHCP server address, not its
                // local address, and it is null whenever WifiState is anything other than
                // Connected.
                var dhcpServer = GetIpV4(Interface?.NetworkInterface?.GetIPProperties()?.DhcpServerAddresses);
            return WifiState != WiFi.WifiStatus.Connected ? null : dhcpServer;
            }
        }

        /// <summary>
        ///     SSID.
        /// </summary>
        public string ConnectionName
        {
            get
            {
                // Only the first SSIDLength bytes of the SSID buffer are decoded.
                return System.Text.Encoding.ASCII.GetString(Network.dot11Ssid.SSID, 0, (int)Network.dot11Ssid.SSIDLength);
            }
        }

        /// <summary>
        ///     Actual encryption method.
        /// </summary>
        public Encryption Encryption
        {
            get
            {
                // CCMP maps to Wpa2; any cipher other than None, CCMP or the three WEP values,
                // e.g. TKIP, maps to Wpa.
                switch (Network.dot11DefaultCipherAlgorithm)
                {
                    case Wlan.Dot11CipherAlgorithm.None:
                        return Encryption.NoEncryption;
                    case Wlan.Dot11CipherAlgorithm.WEP40:
                    case Wlan.Dot11CipherAlgorithm.WEP104:
                    case Wlan.Dot11CipherAlgorithm.WEP:
                        return Encryption.Wep;
                    case Wlan.Dot11CipherAlgorithm.CCMP:
                        return Encryption.Wpa2;
                    default:
                        return Encryption.Wpa;
                }
            }
        }

        /// <summary>
        ///     RSSI value.
        /// </summary>
        public int RSSI
        {
            get
            {
                // The BSS list is queried on every read; the result is the first entry's
                // linkQuality, or 0 when the list is empty.
                var bssEntries = Interface.GetNetworkBssList(Network.dot11Ssid, Network.dot11BssType,
                                                             Network.securityEnabled);
                return bssEntries.Any() ? (int) bssEntries.First().linkQuality : 0;
            }
        }

        public long BitsPerSecond
        {
            get { return _perSecondCounter.GetLongPerSecond(); }
        }

        /// <summary>
        ///     Returns whether this access point has been configured.
        /// </summary>
        private bool HasProfile
        {
            get
            {
                try
                {
                    // Any exception while listing profiles is read as "no profile", which makes
                    // Connect process the request.
                    return Interface.GetProfiles().Any(p => p.profileName == ConnectionName);
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        ///     Requires a managed password to connect to the access point the first time.
        /// </summary>
        public bool IsSecure
        {
            get { return Network.securityEnabled; }
        }

        public void Cleanup()
        {
            Interface.Client.WlanConnectionNotification -= InterfaceOnWlanConnectionNotification;
        }

        /// <summary>
        ///     Returns whether this access point is connected and has a usable IP address.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                var conIP = ConnectedIP;
                return IsConnectedOrLinkedDown && conIP != null && !Equals(conIP, IPAddress.None) && !Equals(conIP, IPAddress.Loopback);
            }
        }

        /// <summary>
        ///     Network is connected or link is down.
        /// </summary>
        public bool IsConnectedOrLinkedDown
        {
            get
            {
                try
                {
                    // A Win32Exception while reading the interface state or the current connection
                    // is read as not connected; any other exception propagates to the caller.
                    return Interface.InterfaceState == Wlan.WlanInterfaceState.Connected && IsSameNetwork(Network, Interface.CurrentConnection.profileName);
                }
                catch (Win32Exception)
                {
                    return false;
                }
                
            }
        }

        /// <summary>
        ///     Returns whether this access point is disconnected.
        /// </summary>
        public bool IsDisconnected
        {
            // True when the interface is disconnected or its current profile name differs from
            // this network's; here the profile names are compared exactly, and no exception is
            // caught.
            get { return Interface.InterfaceState == Wlan.WlanInterfaceState.Disconnected || (Interface.CurrentConnection.profileName != Network.profileName); }
        }

        /// <summary>
        ///     WlanClient instance.
        /// </summary>
        internal WlanClient.WlanInterface Interface { get; set; }

        /// <summary>
        ///     This access point's network.
        /// </summary>
        internal Wlan.WlanAvailableNetwork Network { get; set; }

        internal bool IsValidPassword(string password)
        {
            // Which formats are accepted depends on this network's default cipher; PasswordHelper
            // applies the rules.
            return PasswordHelper.IsValid(password, Network.dot11DefaultCipherAlgorithm);
        }

        /// <summary>
        ///     Connects to the access point with a preconfigured profile or the supplied
        ///     AuthRequest if none exists.
        /// </summary>
        /// <param name="request">Authentication request used when no profile exists.</param>
        /// <param name="doEventsDelegate"></param>
        /// <param name="overwriteProfile">Replaces the existing profile with a new one.</param>
        /// <exception cref="TimeoutException">Connect operation timed out.</exception>
        /// <exception cref="Exception">Connection to access point failed.</exception>
        public void Connect(AuthRequest request, ApplicationDoEvents doEventsDelegate, bool overwriteProfile)
        {
            // A profile is built from the request only when none exists or overwriteProfile is
            // set. An existing profile is first removed via Disconnect, which also drops any
            // active connection to this network.
            if (!HasProfile || overwriteProfile)
            {
                if (HasProfile)
                {
                    Disconnect();
                }

                request.Process();
            }

            // Both flags are cleared after profile handling and before the connect request, so
            // results from an earlier attempt do not end this wait.
            _connectFailed = false;
            _connectSucceeded = false;

            Interface.Connect(Wlan.WlanConnectionMode.Profile, Network.dot11BssType, ConnectionName);

            var start = DateTime.Now;
            var connected = false;

            // Busy-waits for up to 20 s. doEventsDelegate lets the caller pump its own events
            // meanwhile, and the flags are set by InterfaceOnWlanConnectionNotification.
            while ((DateTime.Now - start).TotalSeconds < 20)
            {
                doEventsDelegate?.Invoke();

                if (_connectSucceeded)
                {
                    connected = true;
                    break;
                }

                if (_connectFailed)
                {
                    // On failure the profile is deleted before throwing, so the next attempt does
                    // not reuse it.
                    Disconnect();
                    throw new Exception("Connection to wifi device failed.");
                }
            }

            // If neither flag is set within 20 s, the method throws TimeoutException.
            if (!connected)
            {
                throw new TimeoutException("Connect operation timed out.");
            }

            start = DateTime.Now;

            // Waits up to 30 s more for a usable address; if none appears, the method still
            // returns normally.
            while ((DateTime.Now - start).TotalSeconds < 30)
            {
                doEventsDelegate?.Invoke();

                if (IsConnected)
                {
                    break;
                }
            }
        }

        /// <summary>
        ///     Disconnects from the access point and removes any configured profile for it.
        /// </summary>
        public void Disconnect()
        {
            // A disconnect is sent only when the interface is connected to this network, but the
            // profile is deleted in every case.
            if (IsConnectedOrLinkedDown)
            {
                Interface.Disconnect();
            }

            DeleteProfile();
        }

        internal string ReadProfileXML()
        {
            if (!HasProfile)
            {
                // Returns an empty string when no profile with this SSID is stored.
                return string.Empty;
            }
            return Interface.GetProfileXml(ConnectionName);
        }

        private void DeleteProfile()
        {
            if (HasProfile)
            {
                Interface.DeleteProfile(ConnectionName);
            }
        }

        /// <summary>
        ///     Returns ip address from addresses of DhcpServerAddresses.
        /// </summary>
        private static IPAddress GetIpV4(IPAddressCollection dhcpServerAddresses)
        {
            if (dhcpServerAddresses == null || dhcpServerAddresses.Count == 0)
            {
                return null;
            }

            foreach (var dhcpServerAddress in dhcpServerAddresses)
            {
                if (dhcpServerAddress.AddressFamily == AddressFamily.InterNetwork && !Equals(dhcpServerAddress, IPAddress.Any) && !Equals(dhcpServerAddress, IPAddress.Loopback))
                {
                    return IPAddress.Parse(dhcpServerAddress.ToString());
                }
            }

            return null;
        }

        /// <summary>
        ///     Gets the ipv4 address associated with this wifi device
        /// </summary>
        public static IPAddress GetIpV4(UnicastIPAddressInformationCollection col)
        {
            if (col == null || col.Count == 0)
            {
                return null;
            }

            // Applies the same filter as the DHCP overload to unicast addresses; the loop body
            // returns immediately, so only the first match is used.
            foreach (var address in from info in col let address = info.Address where (address.AddressFamily == AddressFamily.InterNetwork) && (!Equals(address, IPAddress.Any) && !Equals(address, IPAddress.Loopback)) select address)
            {
                return address;
            }

            return null;
        }
        #endregion Private Methods
    }
}
