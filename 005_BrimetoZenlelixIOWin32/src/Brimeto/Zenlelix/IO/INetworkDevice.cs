namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// An instrument that answered on the network.
    /// </summary>
    public interface INetworkDevice : IDevice
    {
        /// <summary>
        /// IP address the instrument gave.
        /// </summary>
        string Address { get; }

        /// <summary>
        /// Port the instrument gave.
        /// </summary>
        int Port { get; }
    }
}
