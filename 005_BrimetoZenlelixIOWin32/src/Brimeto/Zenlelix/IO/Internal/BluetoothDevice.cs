using System;
using System.Collections.Generic;

namespace Brimeto.Zenlelix.IO.Internal
{
    /// <summary>
    /// A Bluetooth device, paired or found by a search.
    /// </summary>
    internal class BluetoothDevice : IBluetoothDevice
    {
        /// <summary>
        /// Kept with its type argument; the LinkType property returns it as a plain LinkType.
        /// </summary>
        private readonly LinkType<IBluetoothDevice> _linkType;

        public BluetoothDevice(string name, string address, LinkType<IBluetoothDevice> linkType)
        {
            Info = new DeviceInfo(name);
            Address = address;
            // Starts empty because the constructor takes no ports; callers fill the list
            // afterwards.
            Ports = new List<int>();
            _linkType = linkType;
        }

        public IDeviceInfo Info { get; private set; }

        public LinkType LinkType
        {
            get { return _linkType; }
        }

        public string Address { get; private set; }

        public IList<int> Ports { get; private set; }

        /// <summary>
        /// False until a caller sets it, since the constructor does not take it.
        /// </summary>
        public bool IsPaired { get; set; }

        public override string ToString()
        {
            return String.Format("Name: {0} Address: {1}", Info.Name, Address);
        }
    }
}
