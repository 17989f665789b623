namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// A device found by discovery.
    /// </summary>
    public interface IDevice
    {
        /// <summary>
        /// Information about the device.
        /// </summary>
        IDeviceInfo Info { get; }

        /// <summary>
        /// The link the device was found on.
        /// </summary>
        LinkType LinkType { get; }
    }
}
