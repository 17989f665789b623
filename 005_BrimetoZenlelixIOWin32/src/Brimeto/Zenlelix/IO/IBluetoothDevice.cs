using System.Collections.Generic;

namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// A Bluetooth device.
    /// </summary>
    public interface IBluetoothDevice : IDevice
    {
        /// <summary>
        /// Bluetooth address, twelve hexadecimal digits in upper case.
        /// </summary>
        string Address { get; }

        /// <summary>
        /// Numbers of the serial ports (COMn) of the device.
        /// </summary>
        IList<int> Ports { get; }

        /// <summary>
        /// Whether the device is paired with this computer.
        /// </summary>
        bool IsPaired { get; set; }
    }
}
