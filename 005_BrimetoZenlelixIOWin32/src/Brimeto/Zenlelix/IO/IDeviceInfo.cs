namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// Describes a discovered device.
    /// </summary>
    public interface IDeviceInfo
    {
        /// <summary>
        /// Name of the device.
        /// </summary>
        string Name { get; }
    }
}
