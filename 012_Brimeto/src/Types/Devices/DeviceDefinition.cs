namespace Brimeto.Types.Devices
{
    /// <summary>
    /// Describes a device type of the protocol: its number, its name and the interfaces it has.
    /// </summary>
    internal abstract class DeviceDefinition
    {
        /// <summary>
        /// The interfaces of the device.
        /// </summary>
        public abstract InterfaceDefinition[] Interfaces { get; }

        /// <summary>
        /// The device type number.
        /// </summary>
        public abstract int DeviceType { get; }

        /// <summary>
        /// The device's name.
        /// </summary>
        public abstract string DeviceName { get; }
    }
}
