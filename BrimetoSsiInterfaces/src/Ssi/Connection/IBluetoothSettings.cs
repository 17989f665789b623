namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Bluetooth settings of a connection.
    /// </summary>
    public interface IBluetoothSettings
    {
        /// <summary>
        /// Gets or sets the parameter that includes the Bluetooth connection information.
        /// </summary>
        IBluetoothParameter BluetoothParameter { get; set; }

        /// <summary>
        /// Creates the <see cref="IBluetoothParameterAddress"/> for the driver.
        /// </summary>
        /// <param name="address">The Bluetooth device address, 12 characters without separators.</param>
        /// <returns>The parameter.</returns>
        IBluetoothParameterAddress CreateBluetoothParameter(string address);

        /// <summary>
        /// Creates the <see cref="IBluetoothParameterComPort"/> for the driver.
        /// </summary>
        /// <param name="port">The serial port number.</param>
        /// <returns>The parameter.</returns>
        IBluetoothParameterComPort CreateBluetoothParameter(int port);
    }
}
