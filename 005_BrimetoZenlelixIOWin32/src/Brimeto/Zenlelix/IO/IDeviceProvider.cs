using System;

namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// Finds the devices of one link type.
    /// </summary>
    public interface IDeviceProvider
    {
        /// <summary>
        /// Raised for each device found, on the thread that runs the discovery.
        /// </summary>
        event EventHandler<DeviceDiscoveredEventArgs> DeviceDiscovered;

        /// <summary>
        /// The link type the provider searches.
        /// </summary>
        LinkType LinkType { get; }

        /// <summary>
        /// Starts a discovery in the background and returns at once.
        /// </summary>
        void StartDiscovery();
    }

    /// <summary>
    /// Finds the devices of type <typeparamref name="T"/>.
    /// </summary>
    /// <typeparam name="T">The device type found.</typeparam>
    public interface IDeviceProvider<T> : IDeviceProvider where T : IDevice
    {
        /// <summary>
        /// Returns the device found with the given information, or null.
        /// </summary>
        T GetDevice(IDeviceInfo info);
    }
}
