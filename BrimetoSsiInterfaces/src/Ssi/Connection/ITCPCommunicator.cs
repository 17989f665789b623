namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// A TCP communication channel supplied by the application.
    /// </summary>
    public interface ITCPCommunicator : ICommunicator
    {
        /// <summary>
        /// Gets or sets the IP address of the target.
        /// </summary>
        string IpAddress { get; set; }

        /// <summary>
        /// Gets or sets the port of the target.
        /// </summary>
        int Port { get; set; }
    }
}
