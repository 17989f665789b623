using System;

namespace Brimeto.Zenlelix.IO.Internal
{
    /// <summary>
    /// An instrument that answered the network search, with the adapter it answered on.
    /// </summary>
    internal class NetworkDevice : INetworkDevice
    {
        public NetworkDevice(string name, NetworkAdapterType adapterType, string address, int port, string adapterDescription)
        {
            Info = new DeviceInfo(name);
            AdapterType = adapterType;
            Address = address;
            Port = port;
            AdapterDescription = adapterDescription;
        }

        public IDeviceInfo Info { get; private set; }

        /// <summary>
        /// Always Network, whatever the adapter type. The adapter is told apart by AdapterType.
        /// </summary>
        public LinkType LinkType
        {
            get { return LinkType.Network; }
        }

        public string Address { get; private set; }

        public int Port { get; private set; }

        public NetworkAdapterType AdapterType { get; private set; }

        public string AdapterDescription { get; private set; }

        public override string ToString()
        {
            return String.Format("Name: {0} Address: {1}:{2} Adapter: {3}", Info.Name, Address, Port, AdapterDescription);
        }
    }
}
