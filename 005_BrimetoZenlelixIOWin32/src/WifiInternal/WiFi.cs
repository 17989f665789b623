/*
 * Wraps a native WLAN client as a single, lazily created instance that turns its notifications
 * into WifiStatus events and keeps a cache of AccessPoint objects for visible networks. The
 * constructor subscribes to the client's notifications and reads the adapter list, which the other
 * methods here reuse. RefreshAccessPoints rebuilds the cache from scratch. UpdateAccessPoints
 * starts a scan, updates the state of cached entries in place and appends SSIDs not seen before.
 * Networks are keyed by their ASCII-decoded SSID, so entries with the same name on one adapter
 * collapse into the first one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Brimeto.Zenlelix.IO.Win32.WifiInternal
{
    internal class WiFi
    {
        public class WifiStatusEventArgs : EventArgs
        {
            public WifiStatus NewStatus { get; }
            internal WifiStatusEventArgs(WifiStatus status)
            {
                NewStatus = status;
            }
        }

        public enum WifiStatus
        {
            // Autoconfig has detected that contact with the AP has been lost.
            PossibleLinkDown,
            // Autoconfig has detected that contact with the AP has been re-established
            PossibleLinkUp,
            // Autoconfig reports that the signal quality has changed significantly.
            SignalQualityChange,
            // Autoconfig reports the BSS rate changes.
            BpsChange,
            // Autoconfig initiated a scan because it lost contact with the AP
            ScanFinished,
            // Autoconfig lost contact and unable to find an AP
            Disconnecting,
            // Autoconfig has disassociated with the previous AP because the preferred AP has become available
            Disconnected,
            // AutoConfig has started the process of connecting with the assigned AP
            Connecting,
            // AutoConfig has successfully connected with the assigned AP
            Connected,
            // AutoConfig has started to scan for access points
            Scanning,

            /// <summary>
            /// The notification handlers never raise this value; UpdateAccessPoints assigns it to
            /// cached access points whose SSID is no longer listed.
            /// </summary>
            OutOfRange,
        }

        private readonly WlanClient _client;
        private static WiFi _wifiModel;

        /// <summary>
        /// The instance is created on first access and reused after that.
        /// </summary>
        public static WiFi Instance => _wifiModel ?? (_wifiModel = new WiFi());
        public bool WifiAvailiable
        {
            get
            {
                // Interfaces is filled in the constructor and is not refreshed anywhere else in
                // this class.
                return _client != null && Interfaces.Any();
            }
        }

        private WlanClient.WlanInterface[] Interfaces { get; set; }
        private void RefreshInterfaces()
        {
            Interfaces = _client.GetInterfaces();
        }

        private WiFi()
        {
            _client = new WlanClient();
            _client.WlanConnectionNotification += InterfaceOnWlanConnectionNotification;
            _client.WlanNotification += InterfaceOnWlanNotification;
            RefreshInterfaces();
        }

        private void InterfaceOnWlanConnectionNotification(Wlan.WlanNotificationData notifyData, Wlan.WlanConnectionNotificationData connNotifyData)
        {
            // Only notifications from the ACM source are mapped; four connection codes become
            // status events and all other codes are dropped.
            if (notifyData.notificationSource == Wlan.WlanNotificationSource.ACM)
            {
                switch ((Wlan.WlanNotificationCodeAcm) notifyData.NotificationCode)
                {
                    case Wlan.WlanNotificationCodeAcm.ConnectionStart:
                        OnConnectionStatusChanged(WifiStatus.Connecting);
                        break;

                    case Wlan.WlanNotificationCodeAcm.Disconnecting:
                        OnConnectionStatusChanged(WifiStatus.Disconnecting);
                        break;

                    case Wlan.WlanNotificationCodeAcm.ConnectionComplete:
                        OnConnectionStatusChanged(WifiStatus.Connected);
                        break;

                    case Wlan.WlanNotificationCodeAcm.Disconnected:
                        OnConnectionStatusChanged(WifiStatus.Disconnected);
                        break;
                }
            }
        }

        private void InterfaceOnWlanNotification(Wlan.WlanNotificationData notifyData)
        {
            // Handles plain notifications the same way: enabling background scan is reported as
            // Scanning and scan completion as ScanFinished.
            if (notifyData.notificationSource == Wlan.WlanNotificationSource.ACM)
            {
                switch ((Wlan.WlanNotificationCodeAcm) notifyData.NotificationCode)
                {
                    case Wlan.WlanNotificationCodeAcm.BackgroundScanEnabled:
                        OnConnectionStatusChanged(WifiStatus.Scanning);
                        break;
                    case Wlan.WlanNotificationCodeAcm.ScanComplete:
                        OnConnectionStatusChanged(WifiStatus.ScanFinished);
                        break;
                }
            }
        }

        public event EventHandler<WifiStatusEventArgs> ConnectionStatusChanged;
        private void OnConnectionStatusChanged(WifiStatus newStatus)
        {
            ConnectionStatusChanged?.Invoke(this, new WifiStatusEventArgs(newStatus));
        }

        private List<AccessPoint> _accessPoints = new List<AccessPoint>();
        public IEnumerable<AccessPoint> RefreshAccessPoints()
        {
            // With no client or adapter, the old cache is returned unchanged.
            if (!WifiAvailiable)
                return _accessPoints;

            // Every cached access point is cleaned up before the cache is replaced with a fresh
            // list built from all adapters. Callers still holding old entries therefore hold
            // cleaned-up objects.
            foreach (AccessPoint ap in _accessPoints)
                ap.Cleanup();

            List<AccessPoint> result = new List<AccessPoint>();
            foreach (WlanClient.WlanInterface wlanIface in Interfaces)
                result.AddRange(LoadNetworks(wlanIface).Select(network => new AccessPoint(wlanIface, network)));

            _accessPoints = result;

            return _accessPoints;
        }

        /// <summary>
        /// Keeps the first entry for each SSID and drops entries with an empty name. For example,
        /// two entries both named "Home" yield one, and a network reporting a zero-length SSID is
        /// skipped.
        /// </summary>
        private List<Wlan.WlanAvailableNetwork> LoadNetworks(WlanClient.WlanInterface wlanIface)
        {
            Wlan.WlanAvailableNetwork[] networks = wlanIface.GetAvailableNetworkList(0);
            List<Wlan.WlanAvailableNetwork> result = new List<Wlan.WlanAvailableNetwork>();
            foreach (Wlan.WlanAvailableNetwork network in networks)
            {
                Wlan.WlanAvailableNetwork wlanAvailableNetwork = network;
                string networkName = Encoding.ASCII.GetString(wlanAvailableNetwork.dot11Ssid.SSID, 0,
                    (int) wlanAvailableNetwork.dot11Ssid.SSIDLength);
                bool hasName = !string.IsNullOrEmpty(networkName);

                if (result.Any(n => GetStringForSSID(n.dot11Ssid).Equals(networkName)) || !hasName) continue;

                result.Add(wlanAvailableNetwork);
            }
            return result;
        }

        public int ScanAccessPoints()
        {
            foreach (WlanClient.WlanInterface wlanIface in Interfaces)
            {
                // When there is more than one adapter, any adapter whose description contains the
                // fixed substring is passed over. A lone adapter is scanned whatever its
                // description.
                if (Interfaces.Length > 1 && wlanIface.InterfaceDescription.Contains("Intel"))
                    continue;
                // Only the first adapter that is not passed over is scanned, and its Scan result
                // is returned. The method returns 0 when no adapter was scanned.
                var returnValue = wlanIface.Scan();
                return returnValue;
            }

            return 0;
        }

        private static string GetStringForSSID(Wlan.Dot11Ssid ssid)
        {
            return Encoding.ASCII.GetString(ssid.SSID, 0, (int) ssid.SSIDLength);
        }

        /// <summary>
        /// Starts a scan and ignores its result, then compares each adapter's networks with the
        /// cache. Cached entries are updated in place and are not returned; only access points for
        /// SSIDs that are new to the cache come back.
        /// </summary>
        public List<AccessPoint> UpdateAccessPoints()
        {
            ScanAccessPoints();

            List<Wlan.WlanAvailableNetwork> networks = new List<Wlan.WlanAvailableNetwork>();
            List<AccessPoint> newAccessPoints = new List<AccessPoint>();
            List<AccessPoint> matchedAccessPoints = new List<AccessPoint>();

            foreach (WlanClient.WlanInterface wlanIface in Interfaces)
            {
                networks.AddRange(LoadNetworks(wlanIface));

                AccessPoint[] currentArray = _accessPoints.ToArray();
                foreach (AccessPoint accessPoint in currentArray)
                {
                    // A known SSID missing from the list is marked OutOfRange, unless an earlier
                    // adapter's networks held it. It stays in the cache.
                    if (networks.All(network =>
                        Encoding.ASCII.GetString(network.dot11Ssid.SSID, 0,
                            (int) network.dot11Ssid.SSIDLength) !=
                        accessPoint.ConnectionName))
                    {
                        if (!matchedAccessPoints.Contains(accessPoint))
                            accessPoint.WifiState = WifiStatus.OutOfRange;
                        continue;
                    }
                    Wlan.WlanAvailableNetwork network1 = networks.Find(network =>
                        Encoding.ASCII.GetString(network.dot11Ssid.SSID, 0,
                            (int) network.dot11Ssid.SSIDLength) ==
                        accessPoint.ConnectionName);
                    // Removing the matched network means the leftovers in the list are the new
                    // SSIDs. It also means a second cached entry with the same name cannot pair
                    // with the same network.
                    networks.Remove(network1);
                    matchedAccessPoints.Add(accessPoint);
                    // The state comes from the Connected flag alone: a set flag gives Connected
                    // and a clear flag gives Disconnected.
                    WifiStatus newState = ((network1.flags & Wlan.WlanAvailableNetworkFlags.Connected) ==
                                           Wlan.WlanAvailableNetworkFlags.Connected)
                        ? WifiStatus.Connected
                        : WifiStatus.Disconnected;
                    if (accessPoint.WifiState != newState)
                        accessPoint.WifiState = newState;
                }

                // Networks left unmatched become new entries, both in the cache and in the
                // returned list.
                foreach (Wlan.WlanAvailableNetwork network in networks)
                {
                    _accessPoints.Add(new AccessPoint(wlanIface, network));
                    newAccessPoints.Add(new AccessPoint(wlanIface, network));
                }
            }
            return newAccessPoints;
        }
    }
}
