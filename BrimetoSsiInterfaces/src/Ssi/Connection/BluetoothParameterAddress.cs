namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Bluetooth connection through the device address.
    /// </summary>
    public class BluetoothParameterAddress : IBluetoothParameterAddress
    {
        /// <summary>
        /// Gets or sets the Bluetooth device address.
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Gets the Bluetooth parameter type, <see cref="BluetoothParameterType.Address"/>.
        /// </summary>
        public BluetoothParameterType Type
        {
            get { return BluetoothParameterType.Address; }
        }
    }
}
