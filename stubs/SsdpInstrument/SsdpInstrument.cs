// Stand-in for a surveying instrument on the network that makes itself known over SSDP, so that
// the network discovery of Brimeto.Zenlelix.IO (InstrumentFinder, search target
// urn:brimeto-com:device:survey) finds a device on this machine. The finder sends its M-SEARCH with
// multicast loopback off, so an instrument on the same machine never hears it; the stand-in sends
// instead what the finder also reads as an answer, an ssdp:alive NOTIFY with USN and
// LOCATION "ip:port|name|generationId", every 200 ms, by unicast to port 1900 of this machine's
// own IPv4 addresses only (the addresses the finder listens on). Nothing leaves the machine. It
// gives 127.0.0.1 as the instrument's address and stops by itself after the given time.
// Run alone: mono SsdpInstrument.exe [name] [port] [seconds]   (defaults: "instrument stand-in" 5555 60)
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Brimeto.Stubs.SsdpInstrument
{
    /// <summary>
    /// Announces one instrument over SSDP to this machine's own addresses until disposed or the
    /// time is up.
    /// </summary>
    public class SsdpInstrument : IDisposable
    {
        /// <summary>
        /// Search target of the survey instruments.
        /// </summary>
        public const string SurveyTarget = "urn:brimeto-com:device:survey";

        private readonly byte[] _announcement;
        private readonly ManualResetEvent _stop = new ManualResetEvent(false);
        private Thread _thread;

        /// <summary>
        /// An instrument announcing itself under <paramref name="searchTarget"/> with the given
        /// LOCATION value ("ip:port|name|generationId").
        /// </summary>
        public SsdpInstrument(string searchTarget, string location)
        {
            var sb = new StringBuilder();
            sb.Append("NOTIFY * HTTP/1.1\r\n");
            sb.Append("HOST: 239.255.255.250:1900\r\n");
            sb.AppendFormat("NT: {0}\r\n", searchTarget);
            sb.Append("NTS: ssdp:alive\r\n");
            sb.AppendFormat("USN: uuid:{0}::{1}\r\n", Guid.NewGuid(), searchTarget);
            sb.AppendFormat("LOCATION: {0}\r\n", location);
            sb.Append("\r\n");
            _announcement = Encoding.ASCII.GetBytes(sb.ToString());
        }

        /// <summary>
        /// Starts announcing on a background thread for at most <paramref name="maxTime"/>.
        /// </summary>
        public void Start(TimeSpan maxTime)
        {
            _thread = new Thread(() => Announce(maxTime)) { IsBackground = true, Name = "SsdpInstrument" };
            _thread.Start();
        }

        /// <summary>
        /// Stops announcing.
        /// </summary>
        public void Dispose()
        {
            _stop.Set();
            if (_thread != null)
                _thread.Join();
        }

        private void Announce(TimeSpan maxTime)
        {
            var end = DateTime.UtcNow + maxTime;
            using (var sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                do
                {
                    foreach (IPAddress address in OwnAddresses())
                    {
                        try
                        {
                            sock.SendTo(_announcement, new IPEndPoint(address, 1900));
                        }
                        catch (SocketException)
                        {
                            // an address that went away: try again next round
                        }
                    }
                } while (!_stop.WaitOne(200) && DateTime.UtcNow < end);
            }
        }

        /// <summary>
        /// The IPv4 addresses of this machine's adapters that are up, loopback left out as the
        /// finder leaves it out.
        /// </summary>
        private static IPAddress[] OwnAddresses()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(ni => ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(ni => ni.GetIPProperties().UnicastAddresses)
                .Select(ua => ua.Address)
                .Where(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a))
                .ToArray();
        }

        /// <summary>
        /// Announces "name" at 127.0.0.1:port for the given seconds, or until Enter is pressed.
        /// </summary>
        public static void Main(string[] args)
        {
            string name = args.Length > 0 ? args[0] : "instrument stand-in";
            int port = args.Length > 1 ? int.Parse(args[1]) : 5555;
            int seconds = args.Length > 2 ? int.Parse(args[2]) : 60;
            using (var instrument = new SsdpInstrument(SurveyTarget, string.Format("127.0.0.1:{0}|{1}|1", port, name)))
            {
                instrument.Start(TimeSpan.FromSeconds(seconds));
                Console.WriteLine("Announcing {0} at 127.0.0.1:{1} for {2} s; Enter stops.", name, port, seconds);
                var enter = new Thread(() => Console.ReadLine()) { IsBackground = true };
                enter.Start();
                enter.Join(TimeSpan.FromSeconds(seconds));
            }
        }
    }
}
