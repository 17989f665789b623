namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Types of Bluetooth parameters.
    /// </summary>
    public enum BluetoothParameterType
    {
        /// <summary>Device address, <see cref="IBluetoothParameterAddress"/>.</summary>
        Address,

        /// <summary>Serial port of a paired device, <see cref="IBluetoothParameterComPort"/>.</summary>
        P2P
    }
}
