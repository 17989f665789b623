using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Brimeto.Zenlelix.IO.Internal
{
    /// <summary>
    /// Base of the providers: runs a discovery in the background and keeps the devices found.
    /// </summary>
    internal abstract class DeviceProviderBase : IDeviceProvider
    {
        #region Private Members

        private readonly List<IDevice> _devices = new List<IDevice>();

        #endregion

        #region IDeviceProvider Implementation

        public event EventHandler<DeviceDiscoveredEventArgs> DeviceDiscovered;

        public abstract LinkType LinkType { get; }

        /// <summary>
        /// Runs the discovery on a pool thread; a failing discovery is written to the console and
        /// ends only this provider's search.
        /// </summary>
        public void StartDiscovery()
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    StartDiscoveryInternal();
                }
                catch (Exception e)
                {
                    Console.WriteLine(LinkType + " discovery failed. " + e);
                }
            });
        }

        public IDevice GetDevice(IDeviceInfo info)
        {
            lock (_devices)
                return _devices.FirstOrDefault(d => Equals(d.Info, info));
        }

        #endregion

        #region Protected Methods

        protected abstract void StartDiscoveryInternal();

        /// <summary>
        /// Reports a device unless one with the same text (name and address) was already found,
        /// as when an instrument answers several search rounds.
        /// </summary>
        protected void OnDiscoverDevice(IDevice device)
        {
            lock (_devices)
            {
                if (_devices.Any(d => d.ToString() == device.ToString()))
                    return;
                _devices.Add(device);
            }

            var handler = DeviceDiscovered;
            if (handler != null)
                handler(this, new DeviceDiscoveredEventArgs(device));
        }

        /// <summary>
        /// The network adapters changed: the devices found so far are forgotten, so that they are
        /// reported again when found through the new adapters.
        /// </summary>
        protected void OnAdpaterChanges()
        {
            lock (_devices)
                _devices.Clear();
        }

        #endregion
    }
}
