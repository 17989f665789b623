namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Ways of disconnecting from a sensor.
    /// </summary>
    public enum DisconnectMode
    {
        /// <summary>Releases the link; the sensor stays on.</summary>
        ReleaseLink,

        /// <summary>Puts the sensor into standby mode.</summary>
        StandbyMode,

        /// <summary>Switches the sensor off.</summary>
        SwitchOff,

        /// <summary>Keeps the connection.</summary>
        NoDisconnect
    }
}
