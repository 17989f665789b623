using System;

namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// Event data for a device found by discovery.
    /// </summary>
    public class DeviceDiscoveredEventArgs : EventArgs
    {
        /// <summary>
        /// Creates a new instance of the DeviceDiscoveredEventArgs.
        /// </summary>
        public DeviceDiscoveredEventArgs(IDevice device)
        {
            Device = device;
        }

        /// <summary>
        /// The device found.
        /// </summary>
        public IDevice Device { get; private set; }
    }
}
