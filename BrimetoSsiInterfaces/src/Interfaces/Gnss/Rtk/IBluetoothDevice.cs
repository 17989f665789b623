namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Describes the bluetooth device.
    /// </summary>
    public interface IBluetoothDevice
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the address.
        /// </summary>
        string Address { get; }
    }
}
