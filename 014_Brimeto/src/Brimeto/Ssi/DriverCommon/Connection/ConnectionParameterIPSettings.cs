using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// This class contains IP settings.
    /// </summary>
    public class ConnectionParameterIPSettings : IConnectionParameterIPSettings
    {
        /// <summary>
        /// Host, port and communicator are all left unchecked here; any value is stored as given.
        /// </summary>
        private string host;

        private int port;

        /// <summary>
        /// Null by default, which means the internal TCP implementation is used.
        /// </summary>
        private ICommunicator communicator;

        /// <summary>
        /// Gets or sets the host.
        /// </summary>
        /// <value>
        /// The host.
        /// </value>
        public virtual string Host { get { return host; } set { host = value; } }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        /// <value>
        /// The port.
        /// </value>
        public virtual int Port { get { return port; } set { port = value; } }

        /// <summary>
        /// Gets or sets the <see cref="ICommunicator" /> to be used to establish a TCP connection. Set to null to use the internal implementation.
        /// </summary>
        /// <value>
        /// The <see cref="ICommunicator" />.
        /// </value>
        public virtual ICommunicator Communicator { get { return communicator; } set { communicator = value; } }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public virtual ConnectionParameterType Type
        {
            // Virtual, so the WiFi subclass can reuse the host and port settings and report a
            // different type.
            get { return ConnectionParameterType.IPSettings; }
        }
    }
}
