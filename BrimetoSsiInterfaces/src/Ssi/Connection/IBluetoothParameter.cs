namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Bluetooth connection information.
    /// </summary>
    public interface IBluetoothParameter
    {
        /// <summary>
        /// Gets the Bluetooth parameter type.
        /// </summary>
        BluetoothParameterType Type { get; }
    }
}
