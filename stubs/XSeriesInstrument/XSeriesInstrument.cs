// Stand-in for an X-series laser scanner's web service (the instrument the driver
// Brimeto.Ssi.Driver.CSharpDrivers.XSeries talks to over HTTP/JSON at http://host:port/api/v1/...).
// It listens on 127.0.0.1 only and answers just the requests the driver's tested jobs send, in the
// JSON field names the driver's data model reads: status, hardware, errors, hardware/leveling,
// laser-pointer (position, state, joystick, measurements), scans (modes, configuration, start,
// list, delete), tasks (a started scan advances 25 % per poll and then ends with its file; a
// leveling or field calibration started on hardware/leveling or hardware/calibration runs for
// TaskSeconds), images/{id} and tzfs/{id}/thumbnail, hardware/storage. Anything else is answered 404, as by an
// instrument without that function. The FTP side of the instrument (scan file download) is not
// stood in for. Nothing leaves the machine.
// Run alone: mono XSeriesInstrument.exe [port]   (default: a free port; Enter stops)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Brimeto.Stubs.XSeriesInstrument
{
    /// <summary>
    /// One instrument on 127.0.0.1:<see cref="Port"/> until disposed. The public fields are the
    /// instrument's state; a test may set them before or while the driver asks.
    /// </summary>
    public class XSeriesInstrument : IDisposable
    {
        private readonly object _gate = new object();
        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;
        private readonly Dictionary<string, KeyValuePair<int, string>> _answers = new Dictionary<string, KeyValuePair<int, string>>();
        private readonly List<string> _requests = new List<string>();
        private readonly List<JObject> _errors = new List<JObject>();
        private readonly List<JObject> _measurements = new List<JObject>();
        private readonly List<JObject> _scans = new List<JObject>();
        private readonly Dictionary<int, JObject> _images = new Dictionary<int, JObject>();
        private JObject _configuration;
        private JObject _task;
        private DateTime _taskEnd;
        private int _lastId;

        /// <summary>Identity given in "hardware".</summary>
        public string InstrumentName = "X-series stand-in", SerialNumber = "XS0000001", PackageVersion = "1.0.0";
        /// <summary>Battery in percent; 100 is read by the driver as external power.</summary>
        public int BatteryLevel = 80;
        /// <summary>Where the laser pointer points (radians), and whether the laser is on.</summary>
        public double HA = 1.0, VA = 1.5;
        public bool LaserEnabled;
        /// <summary>Distance the next measurement gives.</summary>
        public double Distance = 12.5;
        /// <summary>Leveling: tilt (radians), "none"/"ok"/"warning"/"error", compensator "on"/"off".</summary>
        public double Trunnion = 0.0001, Sighting = -0.0002;
        public string LevelingStatus = "ok", CompensatorStatus = "on";
        /// <summary>Storage card.</summary>
        public long AvailableSize = 8L << 30, TotalSize = 32L << 30;
        public bool StorageReadOnly;
        /// <summary>How long a leveling or field calibration task runs.</summary>
        public double TaskSeconds = 1.0;

        /// <summary>
        /// Starts listening on a free port of 127.0.0.1.
        /// </summary>
        public XSeriesInstrument(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            _listener.Start();
            _thread = new Thread(Listen) { IsBackground = true, Name = "XSeriesInstrument" };
            _thread.Start();
        }

        /// <summary>The port the web service answers on.</summary>
        public int Port { get; private set; }

        /// <summary>
        /// The requests received so far, as "METHOD path body" (path without /api/v1/).
        /// </summary>
        public string[] Requests
        {
            get { lock (_gate) return _requests.ToArray(); }
        }

        /// <summary>
        /// From now on answers "METHOD path" with the given HTTP status and body, as a failing
        /// instrument would.
        /// </summary>
        public void Answer(string request, int status, string body = "")
        {
            lock (_gate) _answers[request] = new KeyValuePair<int, string>(status, body);
        }

        /// <summary>
        /// Puts an entry in the instrument's error list ("type" as the instrument names it).
        /// </summary>
        public void AddError(string type, string description)
        {
            lock (_gate) _errors.Add(new JObject { ["type"] = type, ["description"] = description });
        }

        public void Dispose()
        {
            _listener.Close();
            _thread.Join(2000);
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                var path = context.Request.Url.AbsolutePath;
                path = path.StartsWith("/api/v1/") ? path.Substring(8).TrimEnd('/') : path;
                var request = context.Request.HttpMethod + " " + path;

                int status;
                object answer;
                lock (_gate)
                {
                    _requests.Add(request + " " + body);
                    KeyValuePair<int, string> fixedAnswer;
                    if (_answers.TryGetValue(request, out fixedAnswer))
                    {
                        status = fixedAnswer.Key;
                        answer = fixedAnswer.Value;
                    }
                    else
                    {
                        answer = Handle(context.Request.HttpMethod, path.Split('/'), body);
                        status = answer == null ? 404 : 200;
                    }
                }

                var bytes = answer as byte[] ?? Encoding.UTF8.GetBytes(answer == null ? "" : answer.ToString());
                context.Response.StatusCode = status;
                context.Response.ContentType = answer is byte[] ? "image/jpeg" : "application/json";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // the driver gave up on the request (timeout) or the listener closed
            }
        }

        /// <summary>
        /// The instrument's answer to one request, or null for "not found".
        /// </summary>
        private object Handle(string method, string[] p, string body)
        {
            var payload = body.Length > 0 ? JToken.Parse(body) : null;
            // "images/7" is routed as "images/{id}"
            var id = p.Select(part => int.TryParse(part, out var number) ? number : -1).FirstOrDefault(number => number >= 0);
            var route = method + " " + string.Join("/", p.Select(part => int.TryParse(part, out var number) ? "{id}" : part));
            if (_task != null && (string)_task["type"] != "scan" && DateTime.UtcNow >= _taskEnd)
            {
                _task = null;
            }
            switch (route)
            {
                case "GET status":
                    return new JObject
                    {
                        ["batteryLevel"] = BatteryLevel,
                        ["currentTaskID"] = _task != null ? (int)_task["id"] : -1,
                        ["storage"] = Storage(),
                        ["leveling"] = Leveling()
                    };
                case "GET hardware":
                    return new JObject
                    {
                        ["firmwareVersion"] = PackageVersion,
                        ["packageVersion"] = PackageVersion,
                        ["instrumentName"] = InstrumentName,
                        ["instrumentSerialNumber"] = SerialNumber
                    };
                case "GET hardware/leveling":
                    return Leveling();
                case "PUT hardware/leveling":
                case "PUT hardware/calibration":
                    if (_task != null) return null;
                    _task = new JObject { ["id"] = ++_lastId, ["state"] = "running", ["type"] = p[1] == "leveling" ? "leveling" : "fieldCalibration" };
                    _taskEnd = DateTime.UtcNow.AddSeconds(TaskSeconds);
                    return _task;
                case "PUT hardware/storage":
                    if ((string)payload["requestType"] != "erase") return null;
                    _scans.Clear();
                    _images.Clear();
                    return new JObject { ["storageRequest"] = payload, ["id"] = ++_lastId, ["state"] = "running", ["type"] = "storageAction" };
                case "GET errors":
                    return new JArray(_errors);
                case "DELETE errors/{id}":
                    _errors.Clear();
                    return "";
                case "GET laser-pointer/position":
                    return new JObject { ["HA"] = HA, ["VA"] = VA, ["laserEnabled"] = LaserEnabled };
                case "PUT laser-pointer/position":
                    HA = (double)payload["HA"];
                    VA = (double)payload["VA"];
                    LaserEnabled = (bool)payload["laserEnabled"];
                    return payload;
                case "GET laser-pointer/state":
                    return new JObject { ["laserEnabled"] = LaserEnabled };
                case "PUT laser-pointer/state":
                    LaserEnabled = (bool)payload["laserEnabled"];
                    return payload;
                case "PUT laser-pointer/joystick":
                    return payload;
                case "GET laser-pointer/measurements":
                    return new JArray(_measurements);
                case "POST laser-pointer/measurements":
                    _measurements.Add(new JObject
                    {
                        ["id"] = ++_lastId,
                        ["HA"] = payload["HA"],
                        ["VA"] = payload["VA"],
                        ["distance"] = Distance,
                        ["leveling"] = Leveling(),
                        ["luminance"] = 0
                    });
                    return new JObject { ["id"] = ++_lastId, ["measurementRequest"] = payload, ["state"] = "running", ["type"] = "singleMeasurement" };
                case "GET scans/modes":
                    return new JArray(new[] { "HS", "STD" }.SelectMany((family, f) => Enumerable.Range(1, 3).Select(level => new JObject
                    {
                        ["scanMode"] = family + "_L" + level,
                        ["nbPoints"] = 1000000L * level * (f + 1),
                        ["scanTime"] = 60 * level * (f + 1),
                        ["spacing"] = 0.02 / level / (f + 1)
                    })));
                case "GET scans/configuration":
                    return _configuration;
                case "PUT scans/configuration":
                    _configuration = (JObject)payload;
                    return _configuration;
                case "POST scans":
                    if (_task != null) return null;
                    _configuration = (JObject)payload;
                    _task = new JObject
                    {
                        ["id"] = ++_lastId,
                        ["state"] = "running",
                        ["type"] = "scan",
                        ["file"] = string.Format("{0}/Scan_{1:000}.tzf", payload["projectName"], _scans.Count + 1),
                        ["percentage"] = 0.0,
                        ["scanRequest"] = payload
                    };
                    return _task;
                case "GET tasks":
                    if (_task == null) return new JArray();
                    if ((string)_task["type"] != "scan") return new JArray(_task);
                    _task["percentage"] = (double)_task["percentage"] + 25;
                    if ((double)_task["percentage"] < 100) return new JArray(_task);
                    EndScan();
                    return new JArray();
                case "GET scans":
                    return new JArray(_scans);
                case "DELETE scans/{id}":
                    return _scans.RemoveAll(s => (int)s["id"] == id) > 0 ? "" : null;
                case "GET images/{id}":
                    return _images.ContainsKey(id) ? _images[id] : null;
                case "DELETE images/{id}":
                    return _images.Remove(id) ? "" : null;
                case "GET tzfs/{id}/thumbnail":
                    // a small JPEG of the panorama with that id
                    return _images.ContainsKey(id)
                        ? new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 0x00, 0x10, (byte)'J', (byte)'F', (byte)'I', (byte)'F', 0x00, 0xFF, 0xD9 }
                        : null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// A scan task at 100 %: the task ends and its scan file (and panorama when colored) is
        /// on the card.
        /// </summary>
        private void EndScan()
        {
            var number = _scans.Count + 1;
            var file = (string)_task["file"];
            var colorMode = (string)_task["scanRequest"]["colorMode"];
            var imageId = 0;
            if (colorMode != "OFF")
            {
                imageId = ++_lastId;
                _images[imageId] = new JObject
                {
                    ["id"] = imageId,
                    ["colorMode"] = colorMode,
                    ["downloaded"] = false,
                    ["file"] = Path.ChangeExtension(file, ".tcf"),
                    ["fileSize"] = 2L << 20
                };
            }
            var tzfId = ++_lastId;
            _scans.Add(new JObject
            {
                ["id"] = number,
                ["imageId"] = imageId,
                ["scanMode"] = _task["scanRequest"]["scanMode"],
                ["tzf"] = new JObject { ["id"] = tzfId, ["downloaded"] = false, ["file"] = file, ["fileSize"] = 1L << 20 },
                ["tzfId"] = tzfId
            });
            _task = null;
        }

        private JObject Storage()
        {
            return new JObject
            {
                ["availableSize"] = AvailableSize,
                ["totalSize"] = TotalSize,
                ["fileSystem"] = "exFAT",
                ["isPresent"] = true,
                ["isReadOnly"] = StorageReadOnly
            };
        }

        private JObject Leveling()
        {
            return new JObject
            {
                ["trunnion"] = Trunnion,
                ["sighting"] = Sighting,
                ["levelingStatus"] = LevelingStatus,
                ["compensatorStatus"] = CompensatorStatus
            };
        }

        /// <summary>
        /// Serves on the given port (or a free one) until Enter is pressed.
        /// </summary>
        public static void Main(string[] args)
        {
            using (var instrument = new XSeriesInstrument(args.Length > 0 ? int.Parse(args[0]) : 0))
            {
                Console.WriteLine("X-series instrument stand-in at http://127.0.0.1:{0}/api/v1/; Enter stops.", instrument.Port);
                Console.ReadLine();
            }
        }
    }
}
