using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// This class contains serial communication settings.
    /// </summary>
    public class ConnectionParameterSerialSettings : IConnectionParameterSerialSettings
    {
        /// <summary>
        /// Stored as a plain number with no range check.
        /// </summary>
        private int port;

        /// <summary>
        /// Null by default, which means the internal serial implementation is used.
        /// </summary>
        private ICommunicator communicator;

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        /// <value>
        /// The port.
        /// </value>
        public virtual int Port { get { return port; } set { port = value; } }

        /// <summary>
        /// Gets or sets the <see cref="ICommunicator" /> to be used to communicate with the serial port. Set to null to use the internal implementation.
        /// </summary>
        /// <value>
        /// The <see cref="ICommunicator" />.
        /// </value>
        public virtual ICommunicator Communicator { get { return communicator; } set { communicator = value; } }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.SerialSettings; }
        }
    }
}
