namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Bluetooth connection through the serial port of a paired device.
    /// </summary>
    public class BluetoothParameterComPort : IBluetoothParameterComPort
    {
        /// <summary>
        /// Gets or sets the serial port number.
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Gets the Bluetooth parameter type, <see cref="BluetoothParameterType.P2P"/>.
        /// </summary>
        public BluetoothParameterType Type
        {
            get { return BluetoothParameterType.P2P; }
        }
    }
}
