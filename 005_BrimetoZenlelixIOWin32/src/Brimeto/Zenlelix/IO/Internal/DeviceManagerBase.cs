using System;
using System.Collections.Generic;

namespace Brimeto.Zenlelix.IO.Internal
{
    /// <summary>
    /// Base of the device manager: starts the discovery of every provider and passes on the
    /// devices they find.
    /// </summary>
    public abstract class DeviceManagerBase
    {
        /// <summary>
        /// Raised for each device found, on the thread of the provider that found it.
        /// </summary>
        public event EventHandler<DeviceDiscoveredEventArgs> DeviceDiscovered;

        /// <summary>
        /// The providers that could be created.
        /// </summary>
        protected abstract IEnumerable<IDeviceProvider> Providers { get; }

        /// <summary>
        /// Starts a discovery on every provider and returns at once; the devices arrive through
        /// <see cref="DeviceDiscovered"/>.
        /// </summary>
        public void StartDiscovery()
        {
            foreach (IDeviceProvider provider in Providers)
                provider.StartDiscovery();
        }

        /// <summary>
        /// Handler of the providers' DeviceDiscovered events.
        /// </summary>
        protected void OnDeviceDiscovered(object sender, DeviceDiscoveredEventArgs e)
        {
            var handler = DeviceDiscovered;
            if (handler != null)
                handler(this, e);
        }
    }
}
