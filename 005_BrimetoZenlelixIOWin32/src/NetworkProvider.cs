/*
 * Discovers network-attached instruments through an InstrumentFinder and reports each one to the
 * base provider as a network device. StartDiscoveryInternal subscribes two handlers, registers one
 * search target, initializes the finder and starts a search. That search's completion callback
 * detaches both handlers and closes the finder. Each Discover reply is filtered by the local
 * interface it arrived on: replies over wireless interfaces are dropped, and all others are
 * reported. Adapter add or remove events are passed on as an adapter change notification.
 */
using System;
using System.Net.NetworkInformation;

namespace Brimeto.Zenlelix.IO.Win32
{
    internal class NetworkProvider : Internal.DeviceProviderBase, IDeviceProvider<INetworkDevice>
    {
        #region Private Members

        private InstrumentFinder _finder;

        #endregion

        #region Constructors & Desctructors

        public NetworkProvider()
        {
            _finder = new InstrumentFinder(false) {AutoSearch = false};
        }

        #endregion

        #region Event Handlers

        private void FinderOnDiscover(object sender, DiscoverArgs e)
        {
            // The type comes from the local interface the reply arrived on (SourceIf), not from
            // the remote endpoint; e.g. a reply over GigabitEthernet becomes Ethernet, while one
            // over Wireless80211 becomes NotSupported and is not reported.
            var adapterType = MapAdapterType(e.SourceIf.NetworkInterfaceType);
            if (adapterType != NetworkAdapterType.NotSupported)
            {
                OnDiscoverDevice(
                    new Internal.NetworkDevice(e.Name, adapterType,
                       e.RemoteEP.Address.ToString(), e.RemoteEP.Port, e.SourceIf.Description));
            }
        }

        #endregion

        #region Private Methods

        private NetworkAdapterType MapAdapterType(NetworkInterfaceType networkInterfaceType)
        {
            // Five Ethernet interface types collapse to Ethernet and Wireless80211 becomes
            // NotSupported; every other type falls through to Other, which is still reported.
            switch (networkInterfaceType)
            {
                case NetworkInterfaceType.Ethernet:
                case NetworkInterfaceType.Ethernet3Megabit:
                case NetworkInterfaceType.FastEthernetT:
                case NetworkInterfaceType.FastEthernetFx:
                case NetworkInterfaceType.GigabitEthernet:
                    return NetworkAdapterType.Ethernet;
                case NetworkInterfaceType.Wireless80211:
                    return NetworkAdapterType.NotSupported;
            }
            return NetworkAdapterType.Other;
        }

        #endregion

        #region IDeviceProvider Implementation

        public INetworkDevice GetDevice(IDeviceInfo info)
        {
            return (INetworkDevice) base.GetDevice(info);
        }

        public override LinkType LinkType
        {
            get { return LinkType.Network; }
        }

        protected override void StartDiscoveryInternal()
        {
            _finder.Discover += FinderOnDiscover;
            _finder.AdapterChanged += FinderOnAdapterChanged;
            _finder.AddSearch("urn:brimeto-com:device:survey");
            _finder.Init();
            // When the search completes, the callback undoes exactly the two subscriptions made
            // above and closes the finder, so a later discovery run subscribes again from a clean
            // state.
            _finder.Search(a =>
            {
                _finder.Discover -= FinderOnDiscover;
                _finder.AdapterChanged -= FinderOnAdapterChanged;
                _finder.Close();
            });
        }

        private void FinderOnAdapterChanged(object sender, AdapterArgs e)
        {
            // Events where both Added and Removed are empty are ignored, so only an actual adapter
            // change raises the notification.
            if (e.Added.Length > 0 || e.Removed.Length > 0)
            {
                Console.WriteLine(e.Added.Length + "|" + e.Removed.Length);
                OnAdpaterChanges();
            }
        }

        #endregion
    }
}
