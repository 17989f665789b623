namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Settings used for classical Bluetooth communication.
    /// </summary>
    public interface IConnectionParameterBluetoothSocketSettings : IConnectionParameter, IBluetoothSettings
    {
        /// <summary>
        /// Gets or sets the <see cref="ICommunicator" /> to be used for the Bluetooth connection. Set to null to use the internal implementation.
        /// </summary>
        ICommunicator Communicator { get; set; }

        /// <summary>
        /// Gets the connection parameter name.
        /// </summary>
        string Name { get; }
    }
}
