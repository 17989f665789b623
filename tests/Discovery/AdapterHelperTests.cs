using System.Net.NetworkInformation;
using Brimeto.Zenlelix.IO.Win32;
using Xunit;

namespace Brimeto.Tests.Discovery
{
    public class AdapterHelperTests
    {
        /// <summary>
        /// Only type and status are overridden, so the filter may read nothing else from an
        /// adapter.
        /// </summary>
        private class Adapter : NetworkInterface
        {
            private readonly NetworkInterfaceType _type;
            private readonly OperationalStatus _status;

            public Adapter(NetworkInterfaceType type, OperationalStatus status = OperationalStatus.Up)
            {
                _type = type;
                _status = status;
            }

            public override NetworkInterfaceType NetworkInterfaceType { get { return _type; } }

            public override OperationalStatus OperationalStatus { get { return _status; } }
        }

        [Fact]
        public void FilterKeepsUpAdaptersNotExcludedAndNeverLoopbackOrTunnel()
        {
            var ethernet = new Adapter(NetworkInterfaceType.Ethernet);
            var adapters = new NetworkInterface[]
            {
                ethernet,
                new Adapter(NetworkInterfaceType.Wireless80211),
                new Adapter(NetworkInterfaceType.Loopback),
                new Adapter(NetworkInterfaceType.Tunnel),
                new Adapter(NetworkInterfaceType.Ethernet, OperationalStatus.Down)
            };

            // Of five adapters, excluding Wireless leaves the one Ethernet adapter that is Up.
            Assert.Equal(new NetworkInterface[] { ethernet },
                AdapterHelper.FilterNetworkInferfaces(adapters, null, new[] { NetworkInterfaceType.Wireless80211 }));
            // With no lists, loopback, tunnel and the Down adapter are dropped, so 2 of 5 remain.
            Assert.Equal(2, AdapterHelper.FilterNetworkInferfaces(adapters, null, null).Length);
            // An include list keeps only the listed type, still subject to the Up requirement.
            Assert.Equal(new NetworkInterface[] { ethernet },
                AdapterHelper.FilterNetworkInferfaces(adapters, new[] { NetworkInterfaceType.Ethernet }, null));
        }

        [Fact]
        public void EndpointMustBeAddressAndPort()
        {
            var ep = AdapterHelper.ParseEP("127.0.0.1:5555");
            Assert.Equal("127.0.0.1", ep.Address.ToString());
            Assert.Equal(5555, ep.Port);

            // A missing port, a non-numeric port and a host name each yield null instead of
            // throwing. Names are not resolved.
            Assert.Null(AdapterHelper.ParseEP("127.0.0.1"));
            Assert.Null(AdapterHelper.ParseEP("127.0.0.1:port"));
            Assert.Null(AdapterHelper.ParseEP("instrument:5555"));
        }
    }
}
