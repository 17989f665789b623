using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     List of the Bluetooth devices found.
    /// </summary>
    public class BluetoothDeviceListContainer
    {
        /// <summary>
        ///     Creates a new instance of the BluetoothDeviceListContainer.
        /// </summary>
        /// <param name="bluetoothDevices">The Bluetooth devices.</param>
        public BluetoothDeviceListContainer(IEnumerable<IBluetoothDevice> bluetoothDevices)
        {
            BluetoothDevices = bluetoothDevices;
        }

        /// <summary>
        ///     Gets the Bluetooth devices.
        /// </summary>
        public IEnumerable<IBluetoothDevice> BluetoothDevices { get; private set; }
    }
}
