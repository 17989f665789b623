using System;

namespace Brimeto.Zenlelix.IO.Internal
{
    /// <summary>
    /// A radio on a serial port.
    /// </summary>
    internal class RadioDevice : IRadioDevice
    {
        public RadioDevice(string name, int port)
        {
            Port = port;
            Info = new DeviceInfo(name);
        }

        public IDeviceInfo Info { get; private set; }

        public LinkType LinkType
        {
            // Always Radio. Unlike BluetoothDevice, no link type is passed in.
            get { return LinkType.Radio; }
        }

        /// <summary>
        /// The serial port as a number, not a port name.
        /// </summary>
        public int Port { get; private set; }

        public override string ToString()
        {
            return String.Format("Name: {0} Port: {1}", Info.Name, Port);
        }
    }
}
