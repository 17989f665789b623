using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using App.Licensing;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.XnpProtocol;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverManagement;
using Brimeto.Ssi.Interfaces.Files;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.Utilities.Point;
using Brimeto.Ssi.Interfaces.Vision.Calibration;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Wrapper;
using Brimeto.Xnp.XnpClient.Interop;
using Xunit;
using Sx = DeviceMessages;
using XnpConnection = Brimeto.Ssi.Driver.XNPCommon.Connection;

namespace Brimeto.Tests.SxSeries
{
    /// <summary>
    /// The SX-series driver (013) behind the licence check. The XNP client's native transport is
    /// absent, so Connect ends at the client's own error; the managed halves of measuring and
    /// scanning run on messages and data handed in as the client and the scan data path hand them.
    /// </summary>
    [Collection("XNP client")]
    public class SxSeriesDriverTests
    {
        private const string AssemblyFile = "Brimeto.Ssi.Driver.XNPSharp.SXSeries.Windows.dll";

        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// The driver as CreateDriver makes it past the licence check, and its sensor.
        /// </summary>
        private static Sx.SxSeriesDriver NewDriver()
        {
            return (Sx.SxSeriesDriver)Activator.CreateInstance(typeof(Sx.SxSeriesDriver), Private, null, new object[] { null }, null);
        }

        private static Sx.InstrumentSensor NewSensor()
        {
            return (Sx.InstrumentSensor)((IDriver)NewDriver()).CreateSensor();
        }

        private static object Call(object target, string method, params object[] arguments)
        {
            try
            {
                return target.GetType().GetMethod(method, Private).Invoke(target, arguments);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        #region Driver and connect

        [Fact]
        public void ThePluginsDriverFolderListsTheSxSeriesDriverAndTheLicenceRefusesIt()
        {
            // The build puts the assembly in Windows/drivers beside the plug-in, where LoadDriverForm
            // looks for it.
            string path = Path.Combine(Path.GetDirectoryName(typeof(TelreVia.BrimetoConnect).Assembly.Location), "Windows", "drivers", AssemblyFile);
            Assert.True(File.Exists(path), path);

            var manager = new DriverManager(IsvDetails.Developer);
            var registered = manager.RegisterDriverAssembly(Assembly.LoadFrom(path));
            var info = Assert.Single(registered);
            Assert.Equal("BrimetoSXSeries", info.LicenseName);
            Assert.Same(info, Assert.Single(manager.ListAvailableDrivers()));

            Assert.Throws<LicenseException>(() => manager.CreateDriver(info));
        }

        [Fact]
        public void TheSensorCreatesTheParametersItListsAndATcpIpConnectFromThemEndsAtTheXnpClientLibrary()
        {
            using (var sensor = NewSensor())
            {
                Assert.Equal(new[] { ConnectionType.BluetoothSocket, ConnectionType.TcpIp, ConnectionType.Usb }, sensor.ListSupportedConnectionTypes().ToArray());
                // As the manual connection dialog does: each listed parameter type, created by the sensor.
                foreach (var connectionType in sensor.ListSupportedConnectionTypes())
                    foreach (var parameterType in sensor.ListSupportedConnectionParameterTypes(connectionType))
                        Assert.Equal(parameterType, sensor.CreateConnectionParameter(parameterType).Type);

                var parameters = sensor.ListSupportedConnectionParameterTypes(ConnectionType.TcpIp).Select(sensor.CreateConnectionParameter).ToArray();
                parameters.OfType<IConnectionParameterIPSettings>().Single().Host = "127.0.0.1";
                var settings = new ConnectionSettings(ConnectionType.TcpIp, parameters);
                for (int attempt = 0; attempt < 2; attempt++)
                {
                    // The transport is not there: the client reports the failure, the driver maps
                    // it, and a retry meets the same error, not an "already connected".
                    var error = Assert.ThrowsAny<Exception>(() => sensor.Connect(settings));
                    Assert.True(error is ConnectionException, error.ToString());
                    Assert.StartsWith("Failed to communicate.", error.Message);
                    Assert.Contains(XnpClientApi.LibName, error.Message);
                    Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);
                }
            }
        }

        [Fact]
        public void AnInstrumentsHardwareOrFunctionErrorIsMappedByItsCode()
        {
            var driver = NewDriver();
            var noCauses = new List<string>();

            var motor = driver.MapToException(RequestStatus.HardwareError, new GenericError((TU8)(byte)Sx.HardwareErrorCode.NoConnectionToMotor, (TStringA)"axis 2"), noCauses);
            Assert.IsType<SensorException>(motor);
            Assert.Equal("General failure of a Hardware part.(axis 2) ", motor.Message);

            // A code with no name keeps its number.
            var unnamed = driver.MapToException(RequestStatus.FunctionError, new GenericError((TU8)(byte)250, (TStringA)"odd"), noCauses);
            Assert.IsType<SsiException>(unnamed);
            Assert.Equal("Function error (odd) ", unnamed.Message);
            Assert.Equal(250, unnamed.ErrorCode);
        }

        [Fact]
        public void TheCameraCalibrationAnswersItsSlopeDistanceRequirement()
        {
            using (var sensor = NewSensor())
            {
                // The instrument reports its forward-looking camera (Connection.LoadCapabilitiesEx).
                typeof(XnpConnection).GetProperty("ValidCapabilities").SetValue(sensor.XnpConnection, new[] { new CapabilityV2
                    { Id = (TU16)(ushort)Sx.InstrumentFeature.ConradForwardLookingImage, Valid = CapabilityStatus.Ok } });
                var calibration = new Sx.CameraCalibrationDriver(sensor, null);
                var camera = calibration.CreateParameter(CalibrationParameterTypeVision.CameraInformation);

                var requirement = calibration.GetCalibrationRequirement(CalibrationRequirementTypeTotalstation.SlopeDistance, new[] { camera });
                Assert.Equal(new[] { 1.0, 100.0 }, new[] { requirement.SlopeDistanceMin, requirement.SlopeDistanceMax });
            }
        }

        #endregion

        #region Measurement

        private const uint DeviceAddress = 0x0010;

        /// <summary>
        /// Hands the bytes to the sensor's own XNP client through the callback the client gives the
        /// native library for device events, and returns what the client parsed them into.
        /// </summary>
        private static DeviceFuncBase Deliver(Sx.InstrumentSensor sensor, FiHeader header, Action<BinaryWriter> payload)
        {
            var client = (XnpClientHandlerBase)typeof(XnpConnection).GetField("_client", Private).GetValue(sensor.XnpConnection);
            // Connection.Connect loads these into the client before it links.
            client.LoadAssembly(typeof(XnpConnection).Assembly);
            client.LoadAssembly(typeof(Sx.InstrumentSensor).Assembly);
            var onDevice = (XnpClientApi.XnpEventCallback)typeof(XnpClientHandlerBase).GetField("m_xnpEventCb", Private).GetValue(client);

            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
            {
                header.ToBinaryStream(writer);
                payload(writer);
            }
            byte[] buffer = stream.ToArray();

            DeviceFuncBase received = null;
            XnpDeviceEventHandler handler = (address, head, funcData) => received = funcData;
            client.DeviceEvent += handler;
            onDevice(DeviceAddress, buffer.Length, buffer);
            client.DeviceEvent -= handler;
            return received;
        }

        private static Sx.StationReading Reading(global::SurveyStatus status, uint slopeDistance, double across)
        {
            return new Sx.StationReading(status, (TU32)1u, new Brimeto.Core.CommonTypes.TSyncTime(), Sx.LockState.Unknown,
                new Sx.SlopeDistanceResult(Sx.SlopeDistanceStatus.Ok, (TU32)slopeDistance),
                new Sx.TurnAngles(Sx.TurnAnglesStatus.Ok, (TD64)1.0, (TD64)1.5),
                new Sx.TiltReading(Sx.TiltStatus.Ok, (TD64)0.0, (TD64)0.0, Sx.TiltCompensationState.On),
                new Sx.DistanceMeasure((TD64)0.0, (TD64)across));
        }

        /// <summary>
        /// What MeasureObservations makes of the reading in the event it waited for (the request it
        /// sends first needs the transport).
        /// </summary>
        private static IObservationContainer Build(Sx.InstrumentSensor sensor, Sx.StationReading reading, bool anglesAndDistance, bool isDirectReflex)
        {
            var observations = (IEnumerable<IObservation>)Call(sensor.Instrument, "BuildObservations", reading, anglesAndDistance, isDirectReflex);
            return new Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations.ObservationContainer(observations);
        }

        private static T The<T>(IObservationContainer observations) where T : IObservation
        {
            Assert.True(observations.HasObservation<T>(), "no " + typeof(T).Name);
            return observations.GetObservation<T>();
        }

        [Fact]
        public void AMeasureCompleteEventFromTheClientBecomesObservations()
        {
            using (var sensor = NewSensor())
            {
                var header = new FiHeader((TU8)(byte)0x0e, FiMessageType.DeviceEvent, (TU8)Sx.MeasureCompleteEvent.MeasureCompleteEventCode,
                    (TU16)(ushort)0, (TU8)(byte)3, RequestStatus.Ok, (TU8)(byte)0);
                // The station reading as the instrument sends it; distances and their standard
                // deviations in 1/100000 m, angles in radians as the instrument counts them.
                var received = Deliver(sensor, header, w =>
                {
                    w.Write((uint)global::SurveyStatus.NoError);
                    w.Write(42u);                                   // counter
                    w.Write(5u); w.Write(6u);                       // time
                    w.Write((byte)Sx.LockState.Locked);
                    w.Write((uint)Sx.SlopeDistanceStatus.Ok); w.Write(1234567u);
                    w.Write((uint)Sx.TurnAnglesStatus.Ok); w.Write(7.0); w.Write(-0.5);
                    w.Write((uint)Sx.TiltStatus.Stable); w.Write(0.0002); w.Write(-0.0003); w.Write((uint)Sx.TiltCompensationState.On);
                    w.Write(150.0); w.Write(200.0);                 // standard deviations along and across
                });

                var measureComplete = Assert.IsType<Sx.MeasureCompleteEvent>(received);
                Assert.Equal(ParsedStatus.Complete, measureComplete.Parsed);
                var measured = Build(sensor, measureComplete.MeasureData, true, false);

                Assert.Equal(12.34567, The<IDistanceObservation>(measured).SlopeDistance, 9);
                Assert.Equal(0.0015, The<IDistancePrecisionObservation>(measured).SlopeDistancePrecision, 12);
                Assert.Equal(7.0 - 2 * Math.PI, The<IAngleObservation>(measured).Angles.HorizontalAngle, 12);
                Assert.Equal(2 * Math.PI - 0.5, The<IAngleObservation>(measured).Angles.VerticalAngle, 12);
                // The deviation across becomes an angle at the measured distance.
                Assert.Equal(0.002, The<IDirectionalPrecisionObservation>(measured).DirectionalPrecision, 12);
                Assert.Equal(0.002 / 12.34567, The<IAnglePrecisionObservation>(measured).HorizontalAnglePrecision, 12);
                Assert.Equal(0.002 / 12.34567, The<IAnglePrecisionObservation>(measured).VerticalAnglePrecision, 12);
                Assert.Equal(0.0002, The<ITiltObservation>(measured).Trunnion, 12);
                Assert.Equal(-0.0003, The<ITiltObservation>(measured).Sighting, 12);
            }
        }

        [Theory]
        [InlineData(true, 0.002, 2.0, 0.0003, 0.0004)]
        [InlineData(false, 0.001, 1.5, 0.0005, 0.0006)]
        public void AccuracyIsTheInstrumentsFigureForTheTargetKind(bool directReflex, double constant, double ppm, double haAccuracy, double vaAccuracy)
        {
            using (var sensor = NewSensor())
            {
                // The figures LoadCapabilities reads from the instrument: direct reflex (Dr…) and
                // prism (Prism…) for a single measurement, and the tracking ones (DrTracking…,
                // PrismTracking…) beside them.
                var field = typeof(Sx.PanoramaInstrument).GetField("currentMeasurement", Private);
                var figures = (Sx.DeviceState)field.GetValue(sensor.Instrument);
                figures.DrDistanceConstant = 0.002; figures.DrDistancePpm = 2.0;
                figures.DrHaAccuracy = 0.0003; figures.DrVaAccuracy = 0.0004;
                figures.DrTrackingDistanceConstant = 0.02; figures.DrTrackingDistancePpm = 20.0;
                figures.DrTrackingHaAccuracy = 0.003; figures.DrTrackingVaAccuracy = 0.004;
                figures.PrismDistanceConstant = 0.001; figures.PrismDistancePpm = 1.5;
                figures.PrismHaAccuracy = 0.0005; figures.PrismVaAccuracy = 0.0006;
                figures.PrismTrackingDistanceConstant = 0.01; figures.PrismTrackingDistancePpm = 15.0;
                figures.PrismTrackingHaAccuracy = 0.005; figures.PrismTrackingVaAccuracy = 0.006;
                field.SetValue(sensor.Instrument, figures);

                var measured = Build(sensor, Reading(global::SurveyStatus.NoError, 100000000u, 0.0), true, directReflex);

                // constant + ppm of the 1000 m measured
                Assert.Equal(constant + ppm * 0.001, The<IDistanceAccuracyObservation>(measured).SlopeDistanceAccuracy, 9);
                Assert.Equal(haAccuracy, The<IAngleAccuracyObservation>(measured).HorizontalAngleAccuracy, 12);
                Assert.Equal(vaAccuracy, The<IAngleAccuracyObservation>(measured).VerticalAngleAccuracy, 12);
            }
        }

        [Fact]
        public void AnAnglesOnlyMeasurementLeavesTheDistanceOut()
        {
            using (var sensor = NewSensor())
            {
                var measured = Build(sensor, Reading(global::SurveyStatus.NoError, 1234567u, 200.0), false, false);
                Assert.False(measured.HasObservation<IDistanceObservation>());
                Assert.Equal(1.5, The<IAngleObservation>(measured).Angles.VerticalAngle, 12);
                // With no distance the deviation across is divided by 100.
                Assert.Equal(0.00002, The<IAnglePrecisionObservation>(measured).HorizontalAnglePrecision, 12);
            }
        }

        [Fact]
        public void AMeasurementThatMissedKeepsWhatItMeasuredInItsError()
        {
            using (var sensor = NewSensor())
            {
                Assert.Throws<NoTargetException>(() => Build(sensor, Reading(global::SurveyStatus.NoTarget, 1234567u, 0.0), true, false));

                var tilt = Assert.Throws<InvalidMeasurementException>(() => Build(sensor, Reading(global::SurveyStatus.NoMeasurement, 1234567u, 0.0), true, false));
                Assert.True(tilt.IsTiltOutOfRange);
                Assert.Equal(12.34567, The<IDistanceObservation>(tilt.Measurement).SlopeDistance, 9);
                var focus = Assert.Throws<InvalidMeasurementException>(() => Build(sensor, Reading(global::SurveyStatus.UncorrectedFocus, 1234567u, 0.0), true, false));
                Assert.True(focus.IsStdDevNotReached);
                Assert.False(focus.IsTiltOutOfRange);
            }
        }

        [Fact]
        public void TheFirstMeasurementOffersTheInstrumentsDefaultPrecision()
        {
            using (var sensor = NewSensor())
            {
                // The measurement feature as the sensor's connect builds it; before any measurement
                // its precision parameters carry the instrument's defaults.
                var measurement = new Sx.ObservationMeasurement(sensor);
                var distance = (IMeasurementParameterDistancePrecision)measurement.CreateMeasurementParameter(MeasurementParameterType.DistancePrecision);
                var direction = (IMeasurementParameterDirectionalPrecision)measurement.CreateMeasurementParameter(MeasurementParameterType.DirectionalPrecision);
                Assert.Equal(0.001, distance.StandardDeviation, 12);
                Assert.Equal(0.001, direction.StandardDeviation, 12);
            }
        }

        [Fact]
        public void ATargetTheInstrumentCannotTakeFailsWithTheInstrumentsOwnError()
        {
            using (var sensor = NewSensor())
            {
                // Past Connect (which needs the transport): the sensor counts as connected, but the
                // instrument has no device handler, so sending the target request fails.
                var state = typeof(Brimeto.Ssi.DriverCommon.SensorBase).GetField("_connectionState", Private);
                state.SetValue(sensor, ConnectionState.Connected);
                try
                {
                    var targets = new Sx.TargetsAdapter(sensor);
                    var error = Assert.ThrowsAny<Exception>(() => targets.SetTarget(targets.CreateTarget(TargetType.Prism)));
                    Assert.IsType<ArgumentNullException>(error);
                    Assert.Null(targets.GetTarget());
                }
                finally
                {
                    state.SetValue(sensor, ConnectionState.Disconnected);
                }
            }
        }

        #endregion

        #region Scanner

        /// <summary>
        /// A scan data file as the instrument hands it over: tag, layout count, point count, then
        /// x, y, z as floats and a luminance byte per point.
        /// </summary>
        private static MemoryStream ScanData(params float[][] points)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write("Xnp_0204  ".ToCharArray());
            writer.Write(1u);
            writer.Write(points.Length);
            foreach (var p in points)
            {
                writer.Write(p[0]);
                writer.Write(p[1]);
                writer.Write(p[2]);
                writer.Write((byte)p[3]);
            }
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        [Theory]
        [InlineData(PointFormatType.CartesianCoordinatesAndLuminance, "1500 -2250 125 200 200 200", "0 3000 -1000 7 7 7")]
        [InlineData(PointFormatType.CartesianCoordinates, "1500 -2250 125 0 255 0", "0 3000 -1000 0 255 0")]
        public void TheCloudScannerWritesTheScanPointsToItsFile(PointFormatType format, string first, string second)
        {
            string folder = Path.Combine(Path.GetTempPath(), "sx-scan-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (var sensor = NewSensor())
                {
                    var scanner = new Sx.CloudScanner(sensor);
                    IFileInfo written = null;
                    scanner.ScanFile += (s, e) => written = e.ScanFileInfo;

                    // StartScan opens the file in the scan parameter's storage folder, then the scan
                    // runs (its instrument request needs the transport).
                    Call(scanner, "PrepareScanFile", folder);
                    scanner.SetScanState(ScanState.Scanning);
                    // A scan update: the points read from the file the instrument sent, then the
                    // progress (PanoramaInstrument.ReadScanHeader, HandleScanUpdate).
                    var points = (IEnumerable<I3DPoint>)typeof(Sx.PanoramaInstrument).GetMethod("ReadScanPoints", BindingFlags.Static | BindingFlags.NonPublic)
                        .Invoke(null, new object[] { ScanData(new[] { 1.5f, -2.25f, 0.125f, 200f }, new[] { 0f, 3f, -1f, 7f }), format });
                    scanner.FireScanDataEvent(points, format);
                    scanner.FireScanStatusUpdateEvent(new Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ScanEstimate(
                        new Brimeto.Ssi.Interfaces.Utilities.Time.TimeEstimate(TimeSpan.FromSeconds(1), TimeSpan.Zero, TimeSpan.FromSeconds(1)), 2, 0, 2), 1.0);
                    // The instrument reports the scan complete (HandleScanComplete).
                    scanner.HandleScanCompletion(null, Sx.ScanCompletionStatus.Completed);

                    Assert.Equal(ScanState.None, scanner.ScanningState);
                    Assert.NotNull(written);
                    Assert.Equal(folder, written.FilePath);
                    Assert.EndsWith(".rwcx", written.FileName);
                    // Millimetres; luminance as grey, points without one green.
                    Assert.Equal(new[] { "# x y z red green blue", first, second },
                        File.ReadAllLines(Path.Combine(written.FilePath, written.FileName)));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AStoppedScanStillClosesAndReportsItsFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "sx-scan-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (var sensor = NewSensor())
                {
                    var scanner = new Sx.CloudScanner(sensor);
                    IFileInfo written = null;
                    scanner.ScanFile += (s, e) => written = e.ScanFileInfo;
                    Call(scanner, "PrepareScanFile", folder);
                    scanner.SetScanState(ScanState.Scanning);
                    // StopScan, before any progress was reported; the instrument reports the scan
                    // complete with its "scan ok" status.
                    scanner.SetScanState(ScanState.Stopping);
                    scanner.HandleScanCompletion(null, Sx.ScanCompletionStatus.calrivoScanOk);

                    Assert.Equal(ScanState.Stopped, scanner.ScanningState);
                    Assert.NotNull(written);
                    Assert.Equal(new[] { "# x y z red green blue" }, File.ReadAllLines(Path.Combine(written.FilePath, written.FileName)));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        #endregion
    }
}
