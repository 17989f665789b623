namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// Connection states of a Wi-Fi device.
    /// </summary>
    public enum ConnectionState
    {
        /// <summary>Not connected.</summary>
        Disconnected,

        /// <summary>A connection is being made.</summary>
        Connecting,

        /// <summary>Connected, with an IP address.</summary>
        Connected,

        /// <summary>The connection is being closed.</summary>
        Disconnecting,

        /// <summary>Connected to the access point, but the link is down or has no IP address yet.</summary>
        ConnectedButLinkedDown,

        /// <summary>The access point is no longer seen.</summary>
        OutOfRange,

        /// <summary>The connection failed.</summary>
        Failed
    }
}
