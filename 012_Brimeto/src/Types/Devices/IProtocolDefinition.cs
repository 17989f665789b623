namespace Brimeto.Types.Devices
{
    /// <summary>
    /// Describes a protocol: the device types it knows.
    /// </summary>
    internal interface IProtocolDefinition
    {
        /// <summary>
        /// The device types of the protocol.
        /// </summary>
        DeviceDefinition[] ProtocolDevices { get; }
    }
}
