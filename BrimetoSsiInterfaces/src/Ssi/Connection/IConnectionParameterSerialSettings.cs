namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Serial communication settings of a connection.
    /// </summary>
    public interface IConnectionParameterSerialSettings : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the serial port number.
        /// </summary>
        int Port { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="ICommunicator" /> to be used for the serial connection. Set to null to use the internal implementation.
        /// </summary>
        ICommunicator Communicator { get; set; }
    }
}
