namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// IP settings of a connection.
    /// </summary>
    public interface IConnectionParameterIPSettings : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the host.
        /// </summary>
        string Host { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        int Port { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="ICommunicator" /> to be used to establish a TCP connection. Set to null to use the internal implementation.
        /// </summary>
        ICommunicator Communicator { get; set; }
    }
}
