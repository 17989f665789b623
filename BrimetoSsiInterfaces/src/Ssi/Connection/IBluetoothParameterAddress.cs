namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Bluetooth connection through the device address.
    /// </summary>
    public interface IBluetoothParameterAddress : IBluetoothParameter
    {
        /// <summary>
        /// Gets or sets the Bluetooth device address.
        /// </summary>
        string Address { get; set; }
    }
}
