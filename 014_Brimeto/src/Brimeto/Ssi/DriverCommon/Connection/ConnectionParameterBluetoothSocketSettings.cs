using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// This class contains settings used for classical Bluetooth communication.
    /// </summary>
    public class ConnectionParameterBluetoothSocketSettings : BluetoothSettingsBase, IConnectionParameterBluetoothSocketSettings
    {
        /// <summary>
        /// Null by default, which means the internal Bluetooth socket implementation is used.
        /// </summary>
        private ICommunicator communicator;

        /// <summary>
        /// Gets or sets the <see cref="ICommunicator" /> to be used to establish a BluetoothSocket connection. Set to null to use the internal implementation.
        /// </summary>
        /// <value>
        /// The <see cref="ICommunicator" />.
        /// </value>
        public virtual ICommunicator Communicator { get { return communicator; } set { communicator = value; } }

        /// <summary>
        /// Gets the connection parameter name.
        /// </summary>
        /// <value>
        /// The connection parameter name.
        /// </value>
        public virtual string Name { get { return "Bluetooth Address"; } }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public ConnectionParameterType Type { get { return ConnectionParameterType.ClassicBluetoothSettings; } }
    }
}
