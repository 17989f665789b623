using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Contains necessary information about a Bluetooth device.
    /// </summary>
    public class BluetoothDevice : IBluetoothDevice
    {
        #region Public methods

        /// <summary>
        /// Initializes a new instance of the BluetoothDevice class.
        /// </summary>
        /// <param name="adress">Address of the device.</param>
        /// <param name="name">Name of the device.</param>
        public BluetoothDevice(string adress, string name)
        {
            // The constructor takes the address first and the name second, the reverse of the
            // order in which they are assigned. Callers must keep to the parameter order. Neither
            // value is checked, so null is kept as given.
            this.Name = name;
            this.Address = adress;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Name of the device.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Address of the device.
        /// </summary>
        public string Address { get; private set; }

        #endregion
    }
}
