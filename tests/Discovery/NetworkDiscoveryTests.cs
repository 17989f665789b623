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
    [Collection("Network discovery")]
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

        /// <summary>
        /// One search for all cases: two searches side by side would take each other's
        /// announcements on port 1900, so the plug-in's discovery test shares this collection.
        /// </summary>
        [Fact]
        public void SearchFindsEachSurveyInstrumentOnceAndNamesANamelessOneByItsAddress()
        {
            var found = Discover(2,
                new SsdpInstrument(SsdpInstrument.SurveyTarget, "127.0.0.1:5555|instrument stand-in|1"),
                new SsdpInstrument("urn:brimeto-com:device:maintain", "127.0.0.1:6001|Maintenance|1"),
                new SsdpInstrument(SsdpInstrument.SurveyTarget, "127.0.0.1:6000"));

            Assert.Equal(new[] { "127.0.0.1:6000", "instrument stand-in:5555" },
                found.Select(d => d.Info.Name + ":" + d.Port).OrderBy(s => s, StringComparer.Ordinal));
            Assert.All(found, d => Assert.Same(LinkType.Network, d.LinkType));
        }
    }
}
