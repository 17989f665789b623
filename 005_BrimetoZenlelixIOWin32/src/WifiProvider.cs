using System.Linq;
using System.Threading;
using System.Timers;
using Brimeto.Zenlelix.IO.Internal;
using Brimeto.Zenlelix.IO.Win32.WifiInternal;
using Timer = System.Timers.Timer;
using WifiDevice = Brimeto.Zenlelix.IO.Win32.WifiInternal.WifiDevice;

namespace Brimeto.Zenlelix.IO.Win32
{
    internal class WifiProvider : DeviceProviderBase, IDeviceProvider<IWifiDevice>
    {
        #region Private Members

        private readonly ManualResetEvent _scanCompleteEvent = new ManualResetEvent(false);
        /// <summary>
        /// A 10 s interval. The timer only starts after the first discovery run.
        /// </summary>
        private readonly Timer _conStatusTimer = new Timer(10 * 1000);

        #endregion

        #region Constructors & Destructor

        public WifiProvider()
        {
            WiFi.Instance.ConnectionStatusChanged += InstanceOnConnectionStatusChanged;
            _conStatusTimer.Elapsed += ConStatusTimerOnElapsed;    // set up timer to check wifi connections occasionally
        }

        private void ConStatusTimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            HandleNewAccessPoints(WiFi.Instance.UpdateAccessPoints());  // this prevents the provider from reporting the same devices as the scan expires and is renewed. It updates the access points' states, adding new ones and retiring old ones.
        }
        ~WifiProvider()
        {
            _conStatusTimer.Stop();
            _conStatusTimer.Close();
        }

        #endregion

        #region Event Handlers

        private void InstanceOnConnectionStatusChanged(object sender, WiFi.WifiStatusEventArgs e)
        {
            // Only ScanFinished releases the wait in StartDiscoveryInternal. Other statuses are
            // ignored here.
            if (e.NewStatus == WiFi.WifiStatus.ScanFinished)
            {
                _scanCompleteEvent.Set();
            }
        }

        #endregion

        #region IDeviceProvider Implementation

        public override LinkType LinkType
        {
            get { return LinkType.Wifi; }
        }

        public IWifiDevice GetDevice(IDeviceInfo info)
        {
            return (IWifiDevice) base.GetDevice(info); 
        }

        protected override void StartDiscoveryInternal()
        {
            // Without wifi, nothing is reported and the refresh timer is never started.
            if (!WiFi.Instance.WifiAvailiable)
                return;
            // Reset before scanning, so a ScanFinished from an earlier scan cannot release the
            // wait early.
            _scanCompleteEvent.Reset();
            var err = WiFi.Instance.ScanAccessPoints();
            // Waits at most 10 s. On timeout it continues with whatever access points are
            // currently known.
            _scanCompleteEvent.WaitOne(10*1000);
            HandleNewAccessPoints(WiFi.Instance.RefreshAccessPoints());

            _conStatusTimer.Start();              // start up timer to check connections occasionally
            // A scan error is thrown only after the access points have been reported and the timer
            // started. A failing scan therefore still leaves periodic refreshes running.
            Wlan.ThrowIfError(err);
        }

        void HandleNewAccessPoints(System.Collections.Generic.IEnumerable<AccessPoint> accesspoints)
        {
            foreach (var ap in accesspoints)
            {
                WifiDevice foundDevice;
                // The name match ignores case through ToUpper. Any SSID containing the text gets
                // the auto-connect device.
                if (ap.ConnectionName.ToUpper().Contains("BRIMETO-SX10"))
                    foundDevice = new AutoConnectWifiDevice(ap, "1234567890");   // in lieu of a better way to determine password protocols or handshakes for the wifi device, just hardcode it.
                else
                    foundDevice = new WifiDevice(ap);
                // Every access point in the list is reported on each call.
                OnDiscoverDevice(foundDevice);
            }
        }

        #endregion
    }
}
