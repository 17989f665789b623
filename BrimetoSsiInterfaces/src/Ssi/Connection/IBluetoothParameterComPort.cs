namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Bluetooth connection through the serial port of a paired device.
    /// </summary>
    public interface IBluetoothParameterComPort : IBluetoothParameter
    {
        /// <summary>
        /// Gets or sets the serial port number.
        /// </summary>
        int Port { get; set; }
    }
}
