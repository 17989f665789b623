using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Brimeto.Ssi;
using Brimeto.Ssi.Components.Controls.Connection;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Stubs.SsdpInstrument;
using Brimeto.Tests.Controls;
using Brimeto.Tests.MockTotalStation;
using TelreVia;
using TelreVia.Controls.DeviceControls;
using TelreVia.Controls.Vision;
using TelreViaHost;
using Xunit;

namespace Brimeto.Tests.Plugin
{
    /// <summary>
    /// The plug-in's windows as the host shows them, on an STA thread with a message loop; modal
    /// dialogs are answered from a timer inside their own loop. In the discovery tests' collection:
    /// searches running side by side share port 1900, and an announcement reaches only one of them.
    /// </summary>
    [Collection("Network discovery")]
    public class PluginWindowsTests
    {
        /// <summary>The plug-in holding the given sensor, where LoadDriverAndCreateSensor puts it.</summary>
        private static BrimetoConnect PluginWith(ISensor sensor)
        {
            var connect = new BrimetoConnect();
            typeof(BrimetoConnect).GetField("sensor", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(connect, sensor);
            return connect;
        }

        /// <summary>Runs the steps on an STA thread (bounded), closes the windows they leave open and rethrows their failure.</summary>
        private static void OnUiThread(Action steps)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { steps(); }
                catch (Exception e) { error = e; }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        form.Close();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "the windows did not finish");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Lets the message loop run until the condition holds or the time is up.</summary>
        private static bool Pump(Func<bool> condition, int timeoutMs = 15000)
        {
            var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.UtcNow > until) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Once a matching window is open, hands it to the action, inside the loop that shows it; when
        /// none is within 60 s, closes the open windows so that their loops end.
        /// </summary>
        private static void WhenOpen(Func<Form, bool> match, Action<Form> action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            var until = DateTime.UtcNow.AddSeconds(60);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form == null && DateTime.UtcNow < until) return;
                timer.Dispose();
                if (form != null)
                    action(form);
                else
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        open.Close();
            };
            timer.Start();
        }

        /// <summary>The camera window's message box for a sensor without vision, titled with the exception type.</summary>
        private static bool IsNoVisionMessage(Form form)
        {
            return form.Text == typeof(ApplicationException).ToString();
        }

        private static NetworkControl Row(Form discovery)
        {
            return discovery.Controls.Find("NetworkControl", true).OfType<NetworkControl>()
                .FirstOrDefault(r => r.Device.Info.Name == "instrument stand-in");
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }

        /// <summary>The sensor with the stand-in (null: none) in place of its interface T; every other call goes to the sensor.</summary>
        private sealed class Swapped<T> : RealProxy where T : class
        {
            private readonly ISensor _sensor;
            private readonly T _standIn;

            private Swapped(ISensor sensor, T standIn) : base(typeof(ISensor)) { _sensor = sensor; _standIn = standIn; }

            public static ISensor Sensor(ISensor sensor, T standIn) { return (ISensor)new Swapped<T>(sensor, standIn).GetTransparentProxy(); }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                var method = (MethodInfo)call.MethodBase;
                return new ReturnMessage(method.ReturnType == typeof(T) ? _standIn : method.Invoke(_sensor, call.Args), null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// StartVideo for a sensor without camera: the window reports it in a message box, behind which
        /// the idle angles already stream, and then disconnects the sensor; it is connected again so the
        /// window's other parts can be used.
        /// </summary>
        private static VisionForm OpenCameraWindow(IBrimetoConnect connect, ISensor sensor, out string message, out string idleAngles)
        {
            string caption = null, angles = null;
            WhenOpen(IsNoVisionMessage, box =>
            {
                var vision = Application.OpenForms.OfType<VisionForm>().Single();
                var idle = vision.Controls.OfType<StatusStrip>().Single().Items["toolStripHAVA"];
                Pump(() => Regex.IsMatch(idle.Text, @"Idle HA: [\d.]+ \| VA: [\d.]+"));
                angles = idle.Text;
                caption = box.Text;
                box.Controls.OfType<Button>().Single().PerformClick();
            });
            connect.StartVideo();
            message = caption;
            idleAngles = angles;

            Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);
            sensor.Connect(new ConnectionSettings(ConnectionType.Udp));
            return Application.OpenForms.OfType<VisionForm>().Single();
        }

        /// <summary>
        /// Connect before a sensor exists asks for the driver; the choice is kept for the next dialog,
        /// and the load of the chosen driver is refused here, where no licence is verified.
        /// </summary>
        [Fact]
        public void ConnectLetsTheUserChooseADriverRemembersItAndTheLicenceRefusesIt()
        {
            OnUiThread(() =>
            {
                IBrimetoConnect connect = new BrimetoConnect();
                WhenOpen(form => form is LoadDriverForm, form =>
                {
                    var drivers = Find<ComboBox>(form, "comboBox_Drivers");
                    drivers.SelectedIndex = drivers.FindStringExact("XSeries");
                    Find<Button>(form, "button_OK").PerformClick();
                });
                Assert.Throws<App.Licensing.LicenseException>(() => connect.Connect());

                string shown = null;
                WhenOpen(form => form is LoadDriverForm, form =>
                {
                    shown = Find<ComboBox>(form, "comboBox_Drivers").Text;
                    form.Close();
                });
                Assert.Equal("No driver is selected for the instrument. Please try again.", Assert.Throws<Exception>(() => connect.Connect()).Message);
                Assert.Equal("XSeries", shown);
            });
        }

        [Fact]
        public void DiscoveryListsTheNetworkInstrumentAndConnectsItThroughTheManualDialog()
        {
            bool rowFound = false, dialogShown = false, connected = false, disconnected = false;

            using (var ts = new MockTotalStationSensor(connect: false))
            using (var instrument = new SsdpInstrument(SsdpInstrument.SurveyTarget, "127.0.0.1:5555|instrument stand-in|1"))
            {
                IBrimetoConnect connect = PluginWith(ts.Sensor);
                instrument.Start(TimeSpan.FromSeconds(30));
                OnUiThread(() =>
                {
                    // the form is handed over once discovery has given the instrument its row
                    WhenOpen(f => f is DiscoveryForm && Row(f) != null, discovery =>
                    {
                        rowFound = true;
                        Row(discovery).Checked = true;

                        var button = Find<Button>(discovery, "btnConnect");
                        WhenOpen(f => f is ConnectionSettingsDialog, dialog =>
                        {
                            dialogShown = true;
                            Find<Button>(dialog, "buttonOK").PerformClick();
                        });
                        button.PerformClick();
                        connected = connect.IsConnected() && button.Text == "Disconnect";

                        button.PerformClick();
                        disconnected = Pump(() => !connect.IsConnected() && button.Text == "Connect");
                        discovery.Close();
                    });
                    connect.Connect();
                });
            }

            Assert.True(rowFound, "no row for the network instrument");
            Assert.True(dialogShown, "the manual connection dialog was not shown");
            Assert.True(connected, "OK in the manual dialog did not connect the sensor");
            Assert.True(disconnected, "the form's button did not disconnect the sensor");
        }

        [Fact]
        public void CameraWindowOfASensorWithoutCameraShowsItsMessageIdleAnglesFaceAndCompensator()
        {
            using (var ts = new MockTotalStationSensor())
            {
                IBrimetoConnect connect = PluginWith(ts.Sensor);
                var face = ts.Get<ISsiFace>();
                string message = null, idleAngles = null;
                InstrumentFace faceBefore = face.GetFace();
                bool trackingOffered = true, compensatorOff = false;

                OnUiThread(() =>
                {
                    var vision = OpenCameraWindow(connect, ts.Sensor, out message, out idleAngles);

                    Find<Button>(vision, "buttonChangeFace").PerformClick();
                    Pump(() => face.GetFace() != faceBefore);

                    // tracking is offered only for a sensor with a 360° prism, which the simulated one lacks
                    trackingOffered = Find<Button>(vision, "buttonTracking").Enabled;

                    Find<CheckBox>(vision, "checkBoxCompensator").Checked = false;
                    compensatorOff = Pump(() => !ts.Get<ISsiTiltCompensator>().IsCompensatorEnabled);
                    vision.Close();
                });

                Assert.NotNull(message);
                Assert.NotNull(idleAngles);
                Assert.NotEqual(faceBefore, face.GetFace());
                Assert.False(trackingOffered);
                Assert.True(compensatorOff, "unchecking Compensator left the compensator on");
            }
        }

        [Fact]
        public void ServoPanelTurnsTheInstrumentToTheEnteredAngles()
        {
            using (var ts = new MockTotalStationSensor())
            {
                IBrimetoConnect connect = PluginWith(ts.Sensor);
                string message, idleAngles, status = null;

                OnUiThread(() =>
                {
                    var vision = OpenCameraWindow(connect, ts.Sensor, out message, out idleAngles);
                    var statusText = vision.Controls.OfType<StatusStrip>().Single().Items["ErrorMessages"];

                    Find<ComboBox>(vision, "_cbTurnToParameterType").SelectedItem = TurnToParameterType.Angle;
                    Find<TextBox>(vision, "_tbHAngle").Text = "30";
                    Find<TextBox>(vision, "_tbVAngle").Text = "80";
                    Find<Button>(vision, "_btnTurnTo").PerformClick();
                    Pump(() => statusText.Text.StartsWith("Turn to "));
                    status = statusText.Text;
                    vision.Close();
                });

                Assert.Equal("Turn to done", status);
                var angles = ts.Get<ISsiIdleAngles>().GetIdleAngles();
                Assert.Equal(30.0, angles.HorizontalAngle * 180 / Math.PI, 3);
                Assert.Equal(80.0, angles.VerticalAngle * 180 / Math.PI, 3);
            }
        }

        /// <summary>The servo panel takes the right edge between the top panel and the status strip, which keep the full width.</summary>
        [Fact]
        public void CameraWindowKeepsTopPanelAndStatusStripAtFullWidthBesideTheServoPanel()
        {
            using (var ts = new MockTotalStationSensor())
            {
                IBrimetoConnect connect = PluginWith(ts.Sensor);
                string message, idleAngles;

                OnUiThread(() =>
                {
                    var vision = OpenCameraWindow(connect, ts.Sensor, out message, out idleAngles);
                    var top = Find<Panel>(vision, "panel1");
                    var status = vision.Controls.OfType<StatusStrip>().Single();
                    var servo = vision.Controls.Cast<Control>().Single(c => c.Controls.Find("_btnTurnTo", true).Any());

                    Assert.Equal(vision.ClientSize.Width, top.Width);
                    Assert.Equal(vision.ClientSize.Width, status.Width);
                    Assert.Equal(new Rectangle(vision.ClientSize.Width - servo.Width, top.Bottom, servo.Width, status.Top - top.Bottom), servo.Bounds);
                    vision.Close();
                });
            }
        }

        /// <summary>An invalid tracking observation raised on the instrument's thread is shown by the window's own thread.</summary>
        [Fact]
        public void CameraWindowShowsAnInvalidTrackingObservationOnItsOwnThread()
        {
            using (var ts = new MockTotalStationSensor())
            {
                IBrimetoConnect connect = PluginWith(ts.Sensor);
                string message, idleAngles, shown = null;
                bool shownOnUiThread = false;

                OnUiThread(() =>
                {
                    var vision = OpenCameraWindow(connect, ts.Sensor, out message, out idleAngles);
                    var status = vision.Controls.OfType<StatusStrip>().Single().Items["ErrorMessages"];
                    var uiThread = Thread.CurrentThread;
                    status.TextChanged += (s, e) => shownOnUiThread = Thread.CurrentThread == uiThread;
                    var measurement = new Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations.ObservationContainer(new IObservation[0]);
                    var observations = new TrackingObservationsEventArgs(measurement, new InvalidTrackingObservationsException(measurement, true, false, false));
                    var handler = typeof(VisionForm).GetMethod("TrackingOnNewTrackingObservations", BindingFlags.Instance | BindingFlags.NonPublic);
                    var instrument = new Thread(() =>
                    {
                        try { handler.Invoke(vision, new object[] { ts.Get<ISsiTracking>(), observations }); }
                        catch (TargetInvocationException) { }
                    });
                    instrument.Start();
                    instrument.Join();
                    Pump(() => status.Text.Contains("Tilt is out of range"));
                    shown = status.Text;
                    vision.Close();
                });

                Assert.Contains("Tilt is out of range", shown);
                Assert.True(shownOnUiThread, "the observation was shown from the instrument's thread");
            }
        }

        /// <summary>
        /// Closing the window while the sensor stays connected stops the idle-angle stream and leaves
        /// the tracking it followed (a stand-in offers a 360° prism).
        /// </summary>
        [Fact]
        public void ClosingTheCameraWindowStopsItsIdleAnglesAndLeavesTracking()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var prism360 = new Fake(typeof(ISsiTargets))
                    .With("ListSupportedTargetTypes", new Func<IEnumerable<TargetType>>(() => new[] { TargetType.Prism360Degree }));
                ISensor sensor = Swapped<ISsiTargets>.Sensor(ts.Sensor, prism360.As<ISsiTargets>());
                // the window's interfaces, taken before its disconnect renews the sensor's
                var angles = ts.Get<ISsiIdleAngles>();
                var tracking = ts.Get<ISsiTracking>();
                var observers = typeof(SsiTrackingBase).GetField("NewTrackingObservations", BindingFlags.Instance | BindingFlags.NonPublic);
                string message, idleAngles;
                bool followed = false;

                OnUiThread(() =>
                {
                    var vision = OpenCameraWindow(PluginWith(sensor), sensor, out message, out idleAngles);
                    followed = observers.GetValue(tracking) != null;
                    vision.Close();
                });

                Assert.True(followed, "the window did not follow tracking");
                Assert.Equal(StreamingState.Stopped, angles.CurrentStreamingState);
                Assert.Null(observers.GetValue(tracking));
            }
        }

        /// <summary>A point picked in turn-to mode on a sensor without servo turns nothing.</summary>
        [Fact]
        public void CameraWindowOfASensorWithoutServoIgnoresAPickedPoint()
        {
            using (var ts = new MockTotalStationSensor())
            {
                ISensor sensor = Swapped<ISsiServo>.Sensor(ts.Sensor, null);
                string message, idleAngles;

                OnUiThread(() =>
                {
                    var vision = OpenCameraWindow(PluginWith(sensor), sensor, out message, out idleAngles);
                    typeof(VisionForm).GetMethod("OnTurnToRequested", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(vision, new object[] { 0.5, 1.5 });
                    vision.Close();
                });
            }
        }

        /// <summary>Without a target interface tracking is not offered, and the load goes on to the camera.</summary>
        [Fact]
        public void CameraWindowOfASensorWithoutTargetsOffersNoTrackingAndGoesOnToTheCamera()
        {
            using (var ts = new MockTotalStationSensor())
            {
                ISensor sensor = Swapped<ISsiTargets>.Sensor(ts.Sensor, null);
                string message = null, idleAngles;
                bool trackingOffered = true;

                OnUiThread(() =>
                {
                    var vision = OpenCameraWindow(PluginWith(sensor), sensor, out message, out idleAngles);
                    trackingOffered = Find<Button>(vision, "buttonTracking").Enabled;
                    vision.Close();
                });

                Assert.Equal(typeof(ApplicationException).ToString(), message);
                Assert.False(trackingOffered);
            }
        }

        /// <summary>
        /// The host's console: gives the next command of the script once the answer (a pattern) to the
        /// previous one has been written, as someone typing waits for it; the input ends after the last
        /// answer or when one does not come within 30 s. After the answer to a load, the given action
        /// runs.
        /// </summary>
        private sealed class Terminal : TextReader
        {
            private readonly string[] _script;
            private readonly Action _afterLoad;
            private readonly StringBuilder _text = new StringBuilder();
            private int _next, _position, _answered;

            public Terminal(Action afterLoad, params string[] commandsAndAnswers)
            {
                _afterLoad = afterLoad;
                _script = commandsAndAnswers;
                Output = new Screen(_text);
            }

            public TextWriter Output { get; private set; }

            public readonly ManualResetEvent Ended = new ManualResetEvent(false);

            public bool AllAnswered { get { return _answered * 2 == _script.Length; } }

            public string Transcript { get { lock (_text) return _text.ToString(); } }

            public override string ReadLine()
            {
                if (_next > 0 && !MockTotalStationSensor.WaitFor(() => Answered(_next * 2 - 1), 30000))
                    return End();
                if (_next > 0 && _script[_next * 2 - 2].StartsWith("load "))
                    _afterLoad();
                return _next * 2 < _script.Length ? _script[2 * _next++] : End();
            }

            private string End()
            {
                Ended.Set();
                return null;
            }

            private bool Answered(int index)
            {
                Match match = new Regex(_script[index]).Match(Transcript, _position);
                if (match.Success)
                {
                    _position = match.Index + match.Length;
                    _answered++;
                }
                return match.Success;
            }

            private sealed class Screen : TextWriter
            {
                private readonly StringBuilder _text;
                public Screen(StringBuilder text) { _text = text; }
                public override Encoding Encoding { get { return Encoding.UTF8; } }
                public override void Write(char value) { lock (_text) _text.Append(value); }
            }
        }

        /// <summary>
        /// The example host in this process with the script as its console; the sensor is put where the
        /// refused load would put it.
        /// </summary>
        [Fact]
        public void HostRunsEachCommandAndGivesThePluginsAnswersBeforeASensorExists()
        {
            string driverPath = Path.Combine(Path.GetDirectoryName(typeof(BrimetoConnect).Assembly.Location),
                "Windows", "drivers", "Brimeto.Ssi.Driver.MockTotalStation.dll");
            using (var ts = new MockTotalStationSensor())
            {
                var terminal = new Terminal(() =>
                    {
                        // behind the licence: the sensor where the refused load would have put it
                        object connect = typeof(Program).GetField("connect", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                        typeof(BrimetoConnect).GetField("sensor", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(connect, ts.Sensor);
                    },
                    "bogus", "commands: load ",
                    "measure", "ha -1 va -1 sd -1",
                    "battery", "-1",
                    "disconnect", "disconnected",
                    "isconnected", "False",
                    "video", "System.ArgumentNullException: ",
                    "test 41", "42",
                    "load " + driverPath, "App.Licensing.LicenseException: ",
                    "connect", "connected: True",
                    "measure-angles", @"ha [-\d.E]+ va [-\d.E]+",
                    "measure", @"ha [-\d.E]+ va [-\d.E]+ sd \d",
                    "begin distance", "measurement done",
                    "end", @"sd \d",
                    "laser on", "laser on",
                    "tilt off", "tilt compensation off",
                    "target 0", "target type 0",
                    "info", "Name: ",
                    "battery", @"\d+",
                    "video", "camera window shown",
                    "isconnected", "False");

                TextReader stdin = Console.In;
                TextWriter stdout = Console.Out;
                Console.SetIn(terminal);
                Console.SetOut(terminal.Output);
                try
                {
                    // Under Mono the quit that ends a formless message loop reaches only the first
                    // thread that used WinForms in the process, so the end of the script is waited
                    // for, not the end of the host's thread.
                    var host = new Thread(() =>
                    {
                        WhenOpen(f => f is DiscoveryForm, discovery => discovery.Close());
                        WhenOpen(IsNoVisionMessage, box => box.Controls.OfType<Button>().Single().PerformClick());
                        Program.Main();
                    }) { IsBackground = true };
                    host.SetApartmentState(ApartmentState.STA);
                    host.Start();
                    Assert.True(terminal.Ended.WaitOne(TimeSpan.FromSeconds(120)), terminal.Transcript);
                    host.Join(TimeSpan.FromSeconds(5));
                }
                finally
                {
                    Console.SetIn(stdin);
                    Console.SetOut(stdout);
                }
                Assert.True(terminal.AllAnswered, terminal.Transcript);
            }
        }
    }
}
