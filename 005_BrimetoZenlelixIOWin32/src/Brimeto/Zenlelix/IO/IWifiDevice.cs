using System;

namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// A Wi-Fi access point, for example an instrument's own network.
    /// </summary>
    public interface IWifiDevice : IDevice
    {
        /// <summary>
        /// Raised when the connection status changes, on the thread that saw the change.
        /// </summary>
        event EventHandler<WifiConnectionStatusEventArgs> ConnectionStatusChanged;

        /// <summary>
        /// Raised when a key is needed and no key callback was given to <see cref="Connect"/>.
        /// </summary>
        event EventHandler<KeyEventArgs> KeyRequested;

        /// <summary>
        /// Network name.
        /// </summary>
        string SSID { get; }

        /// <summary>
        /// The current connection status.
        /// </summary>
        IWifiConnectionStatus ConnectionStatus { get; }

        /// <summary>
        /// Connects to the access point, asking <paramref name="requestKey"/> for the key of an
        /// encrypted network; blocks until connected and calls <paramref name="doEventsDelegate"/>
        /// while it waits.
        /// </summary>
        void Connect(ApplicationDoEvents doEventsDelegate, Func<string> requestKey);
    }
}
