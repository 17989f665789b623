namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Ways of connecting to a sensor.
    /// </summary>
    public enum ConnectionType
    {
        /// <summary>No connection type given.</summary>
        Undefined = 0,

        /// <summary>TCP/IP over a cable network.</summary>
        TcpIp,

        /// <summary>TCP/IP over WiFi.</summary>
        TcpIpWifi,

        /// <summary>UDP.</summary>
        Udp,

        /// <summary>Classic Bluetooth socket.</summary>
        BluetoothSocket,

        /// <summary>Radio.</summary>
        Radio,

        /// <summary>USB.</summary>
        Usb,

        /// <summary>On-board serial port.</summary>
        Hardware_OnBoardSerial,

        /// <summary>Serial port.</summary>
        Hardware_Serial,

        /// <summary>Bluetooth radio.</summary>
        Hardware_BluetoothRadio,

        /// <summary>Empower module.</summary>
        Hardware_Empower,

        /// <summary>Internal sensor.</summary>
        Internal_InternalSensor,

        /// <summary>Internal Bluetooth socket.</summary>
        Internal_InternalBluetoothSocket,

        /// <summary>Internal Bluetooth radio.</summary>
        Internal_InternalBluetoothRadio,

        /// <summary>Internal Bluetooth radio base.</summary>
        Internal_InternalBluetoothRadioBase,

        /// <summary>Internal device server.</summary>
        Internal_InternalDeviceServer,

        /// <summary>Internal radio.</summary>
        Internal_InternalRadio,

        /// <summary>Internal radio base.</summary>
        Internal_InternalRadioBase,

        /// <summary>Internal serial port.</summary>
        Internal_InternalSerial,

        /// <summary>Internal serial port via IP.</summary>
        Internal_InternalSerialViaIp,

        /// <summary>Internal TCP/IP.</summary>
        Internal_InternalTcpIp,

        /// <summary>Internal USB.</summary>
        Internal_InternalUsb
    }
}
