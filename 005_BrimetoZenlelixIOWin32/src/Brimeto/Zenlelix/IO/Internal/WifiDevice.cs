using System;
using Brimeto.CoreServices;

namespace Brimeto.Zenlelix.IO.Internal
{
    /// <summary>
    /// Base of the Wi-Fi devices: name, status with its change event, and the key request.
    /// </summary>
    internal abstract class WifiDevice : IWifiDevice
    {
        private IWifiConnectionStatus _connectionStatus;

        protected WifiDevice(string ssid)
        {
            SSID = ssid;
            Info = new DeviceInfo(ssid);
        }

        public event EventHandler<WifiConnectionStatusEventArgs> ConnectionStatusChanged;

        public event EventHandler<KeyEventArgs> KeyRequested;

        public IDeviceInfo Info { get; private set; }

        public LinkType LinkType
        {
            get { return LinkType.Wifi; }
        }

        public string SSID { get; private set; }

        /// <summary>
        /// Setting a status raises ConnectionStatusChanged.
        /// </summary>
        public IWifiConnectionStatus ConnectionStatus
        {
            get { return _connectionStatus; }
            protected set
            {
                _connectionStatus = value;
                var handler = ConnectionStatusChanged;
                if (handler != null)
                    handler(this, new WifiConnectionStatusEventArgs(value));
            }
        }

        public abstract UpdateRate ConnectionStatusUpdateRate { get; set; }

        public abstract Encryption Encryption { get; }

        public abstract void Connect(ApplicationDoEvents doEventsDelegate, Func<string> requestkey);

        public abstract void Disconnect();

        /// <summary>
        /// Asks the KeyRequested handlers for the key; null when nobody sets one.
        /// </summary>
        protected string RequestKey()
        {
            var args = new KeyEventArgs();
            var handler = KeyRequested;
            if (handler != null)
                handler(this, args);
            return args.Key;
        }

        public override string ToString()
        {
            return String.Format("SSID: {0}", SSID);
        }
    }
}
