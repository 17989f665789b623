using System.Net;

namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// Connection status of a Wi-Fi device.
    /// </summary>
    public interface IWifiConnectionStatus
    {
        /// <summary>
        /// The connection state.
        /// </summary>
        ConnectionState ConnectionState { get; }

        /// <summary>
        /// IP address of the device when connected, otherwise null.
        /// </summary>
        IPAddress IPAddress { get; }

        /// <summary>
        /// Signal quality (0 to 100), or null when unknown.
        /// </summary>
        int? RSSI { get; }
    }
}
