using System;
using System.Net;

namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// Connection status of a Wi-Fi device at one moment.
    /// </summary>
    public class WifiConnectionStatus : IWifiConnectionStatus
    {
        /// <summary>
        /// Creates a status with no IP address, signal or speed.
        /// </summary>
        public WifiConnectionStatus(ConnectionState connectionState)
        {
            ConnectionState = connectionState;
        }

        /// <summary>
        /// Creates a status with IP address, signal quality and received bits per second.
        /// </summary>
        public WifiConnectionStatus(ConnectionState connectionState, IPAddress ipAddress, int rssi, long bitsPerSecond)
        {
            ConnectionState = connectionState;
            IPAddress = ipAddress;
            RSSI = rssi;
            BitsPerSecond = bitsPerSecond;
        }

        /// <summary>
        /// The connection state.
        /// </summary>
        public ConnectionState ConnectionState { get; private set; }

        /// <summary>
        /// IP address of the device when connected, otherwise null.
        /// </summary>
        public IPAddress IPAddress { get; private set; }

        /// <summary>
        /// Signal quality (0 to 100), or null when unknown.
        /// </summary>
        public int? RSSI { get; private set; }

        /// <summary>
        /// Bytes received per counter tick, or null when unknown.
        /// </summary>
        public long? BitsPerSecond { get; private set; }
    }

    /// <summary>
    /// Event data of a changed Wi-Fi connection status.
    /// </summary>
    public class WifiConnectionStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Creates a new instance of the WifiConnectionStatusEventArgs.
        /// </summary>
        public WifiConnectionStatusEventArgs(IWifiConnectionStatus connectionStatus)
        {
            ConnectionStatus = connectionStatus;
        }

        /// <summary>
        /// The new status.
        /// </summary>
        public IWifiConnectionStatus ConnectionStatus { get; private set; }
    }
}
