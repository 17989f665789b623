namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// Identifies the link a device is found on; there is one instance of each.
    /// </summary>
    public class LinkType
    {
        private readonly string name;

        /// <summary>
        /// Bluetooth devices paired with this computer.
        /// </summary>
        public static readonly LinkType<IBluetoothDevice> BluetoothPaired = new LinkType<IBluetoothDevice>("BluetoothPaired");

        /// <summary>
        /// Bluetooth devices found by a search nearby.
        /// </summary>
        public static readonly LinkType<IBluetoothDevice> BluetoothScan = new LinkType<IBluetoothDevice>("BluetoothScan");

        /// <summary>
        /// Instruments answering on the network.
        /// </summary>
        public static readonly LinkType<INetworkDevice> Network = new LinkType<INetworkDevice>("Network");

        /// <summary>
        /// Wi-Fi access points.
        /// </summary>
        public static readonly LinkType<IWifiDevice> Wifi = new LinkType<IWifiDevice>("Wifi");

        /// <summary>
        /// Radios on serial ports.
        /// </summary>
        public static readonly LinkType<IRadioDevice> Radio = new LinkType<IRadioDevice>("Radio");

        /// <summary>
        /// Creates a new instance of the LinkType.
        /// </summary>
        /// <param name="name">Name of the link type.</param>
        protected LinkType(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Returns the name of the link type.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>
    /// Identifies a link whose devices are of type <typeparamref name="T"/>.
    /// </summary>
    /// <typeparam name="T">The device type found on the link.</typeparam>
    public class LinkType<T> : LinkType where T : IDevice
    {
        internal LinkType(string name) : base(name)
        {
        }
    }
}
