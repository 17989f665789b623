using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Stubs.SsdpInstrument;
using Brimeto.Zenlelix.IO;
using Brimeto.Zenlelix.IO.Win32;
using Xunit;

namespace Brimeto.Tests.Discovery
{
    public class NetworkDiscoveryTests
    {
        /// <summary>
        /// Runs a discovery of all providers, as the discovery dialog does, while the given
        /// instruments announce themselves, and returns the network devices reported.
        /// </summary>
        private static List<INetworkDevice> Discover(int expected, params SsdpInstrument[] instruments)
        {
            var found = new List<INetworkDevice>();
            var enough = new ManualResetEvent(false);
            var manager = new DeviceManager();
            manager.DeviceDiscovered += (s, e) =>
            {
                var device = e.Device as INetworkDevice;
                if (device == null || device.Address != "127.0.0.1")
                    return;
                lock (found)
                {
                    found.Add(device);
                    if (found.Count >= expected)
                        enough.Set();
                }
            };

            foreach (var instrument in instruments)
                instrument.Start(TimeSpan.FromSeconds(20));
            try
            {
                manager.StartDiscovery();
                Assert.True(enough.WaitOne(TimeSpan.FromSeconds(15)), "no instrument found");
                // the search goes on for about a second: later answers must not add rows
                Thread.Sleep(1500);
            }
            finally
            {
                foreach (var instrument in instruments)
                    instrument.Dispose();
            }
            lock (found)
                return found.ToList();
        }

        [Fact]
        public void SearchFindsTheInstrumentOnThisMachineOnce()
        {
            var found = Discover(1, new SsdpInstrument(SsdpInstrument.SurveyTarget, "127.0.0.1:5555|SX10 stand-in|1"));

            var device = Assert.Single(found);
            Assert.Equal("SX10 stand-in", device.Info.Name);
            Assert.Equal(5555, device.Port);
            Assert.Same(LinkType.Network, device.LinkType);
        }

        [Fact]
        public void OtherSearchTargetsAreIgnoredAndANamelessInstrumentIsNamedByItsAddress()
        {
            var found = Discover(1,
                new SsdpInstrument("urn:brimeto-com:device:maintain", "127.0.0.1:6001|Maintenance|1"),
                new SsdpInstrument(SsdpInstrument.SurveyTarget, "127.0.0.1:6000"));

            var device = Assert.Single(found);
            Assert.Equal("127.0.0.1", device.Info.Name);
            Assert.Equal(6000, device.Port);
        }
    }
}
