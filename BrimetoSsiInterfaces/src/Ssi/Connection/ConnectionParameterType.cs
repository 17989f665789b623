namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Types of connection parameters.
    /// </summary>
    public enum ConnectionParameterType
    {
        /// <summary>IP settings, <see cref="IConnectionParameterIPSettings"/>.</summary>
        IPSettings,

        /// <summary>WiFi settings, <see cref="IConnectionParameterWifiSettings"/>.</summary>
        WifiSettings,

        /// <summary>Serial settings, <see cref="IConnectionParameterSerialSettings"/>.</summary>
        SerialSettings,

        /// <summary>Classic Bluetooth settings, <see cref="IConnectionParameterBluetoothSocketSettings"/>.</summary>
        ClassicBluetoothSettings,

        /// <summary>USB settings, <see cref="IConnectionParameterUSBSettings"/>.</summary>
        USBSettings,

        /// <summary>Radio settings, <see cref="IConnectionParameterRadioCommonSettings"/>.</summary>
        Radio,

        /// <summary>PIN, <see cref="IConnectionParameterPin"/>.</summary>
        Pin,

        /// <summary>PUK, <see cref="IConnectionParameterPuk"/>.</summary>
        Puk,

        /// <summary>Serial number, <see cref="IConnectionParameterSerialNumber"/>.</summary>
        SerialNumber,

        /// <summary>Diagnostic settings, <see cref="IConnectionParameterDiagnosticSettings"/>.</summary>
        DiagnosticSettings,

        /// <summary>Android service settings, <see cref="IConnectionParameterAndroidServiceSettings"/>.</summary>
        AndroidServiceSettings
    }
}
