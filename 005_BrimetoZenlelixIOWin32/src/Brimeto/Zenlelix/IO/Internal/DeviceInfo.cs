namespace Brimeto.Zenlelix.IO.Internal
{
    /// <summary>
    /// Information about a discovered device.
    /// </summary>
    internal class DeviceInfo : IDeviceInfo
    {
        public DeviceInfo(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
