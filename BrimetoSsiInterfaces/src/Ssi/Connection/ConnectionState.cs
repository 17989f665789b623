namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Connection states of a sensor.
    /// </summary>
    public enum ConnectionState
    {
        /// <summary>The sensor is disconnected.</summary>
        Disconnected = 0,

        /// <summary>A connection is being established.</summary>
        Connecting = 1,

        /// <summary>The sensor is connected.</summary>
        Connected = 2,

        /// <summary>The connection is being closed.</summary>
        Disconnecting = 3,

        /// <summary>The link to the sensor is down.</summary>
        LinkDown = 4,

        /// <summary>The sensor is connected and busy.</summary>
        Busy = 5,

        /// <summary>The sensor is connected and in standby mode.</summary>
        RemoteStandby = 6
    }
}
