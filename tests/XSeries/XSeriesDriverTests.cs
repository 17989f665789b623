using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Files;
using Brimeto.Ssi.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Power;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Xunit;

namespace Brimeto.Tests.XSeries
{
    /// <summary>
    /// The X-series driver (007) against the instrument stand-in: each job as the host runs it,
    /// then the rules and error paths those jobs rest on. The scan file download (FTP) is not run.
    /// </summary>
    public class XSeriesDriverTests
    {
        private const double F = 1e-6; // the driver sends angles as float

        [Fact]
        public void ConnectReadsTheInstrumentsIdentityAndDisconnects()
        {
            using (var xs = new XSeriesSensor())
            {
                Assert.Equal(ConnectionState.Connected, xs.Sensor.ConnectionState);
                var properties = xs.Get<ISsiSensorProperties>();
                Assert.Equal("X-series stand-in", properties.GetProperty<ISensorNameProperty>().Value);
                Assert.Equal("XS0000001", properties.GetProperty<ISensorSerialNumberProperty>().Value);
                Assert.Equal("1.0.0", properties.GetProperty<ISensorFirmwareProperty>().Value);

                xs.Sensor.Disconnect();
                Assert.Equal(ConnectionState.Disconnected, xs.Sensor.ConnectionState);
                Assert.Throws<NotConnectedException>(() => xs.Get<ISsiSensorProperties>());
            }
        }

        [Fact]
        public void AngleMeasurementGivesThePointersAngles()
        {
            using (var xs = new XSeriesSensor(i => { i.HA = 0.5; i.VA = 1.25; }))
            {
                var angles = xs.Get<ISsiMeasurement>().Measure(new MeasurementSettings(MeasurementType.AngleMeasurement));
                Assert.False(angles.HasObservation<IDistanceObservation>());
                Assert.Equal(0.5, angles.GetObservation<IAngleObservation>().Angles.HorizontalAngle, 9);
                Assert.Equal(1.25, angles.GetObservation<IAngleObservation>().Angles.VerticalAngle, 9);
            }
        }

        [Fact]
        public void DistanceMeasurementMeasuresWhereThePointerPoints()
        {
            using (var xs = new XSeriesSensor(i => { i.HA = 0.5; i.VA = 1.25; i.Distance = 23.75; }))
            {
                var full = xs.Get<ISsiMeasurement>().Measure(new MeasurementSettings(MeasurementType.AngleAndDistanceMeasurement));
                Assert.Equal(23.75, full.GetObservation<IDistanceObservation>().SlopeDistance, 9);
                Assert.Equal(1.25, full.GetObservation<IAngleObservation>().Angles.VerticalAngle, 9);
                Assert.Contains(xs.Instrument.Requests, r => r.StartsWith("POST laser-pointer/measurements {\"HA\":0.5,\"VA\":1.25"));
            }
        }

        [Fact]
        public void LaserPointerTargetSwitchesTheLaser()
        {
            using (var xs = new XSeriesSensor())
            {
                var targets = xs.Get<ISsiTargets>();
                var target = (IDirectReflexTarget)targets.CreateTarget(TargetType.DirectReflex);
                target.UseLaserPointer = true;
                targets.SetTarget(target);
                Assert.True(xs.Instrument.LaserEnabled);
                Assert.True(((IDirectReflexTarget)targets.GetTarget()).UseLaserPointer);
            }
        }

        [Fact]
        public void TurnToPointsThePointerAtTheAngles()
        {
            using (var xs = new XSeriesSensor())
            {
                var servo = xs.Get<ISsiServo>();
                var parameter = (ITurnToParameterAngle)servo.CreateTurnToParameter(TurnToParameterType.Angle);
                parameter.Angles = new SphericalAngles(2.0, 1.2);
                servo.TurnTo(parameter);
                Assert.Equal(2.0, xs.Instrument.HA, 6);
                Assert.Equal(1.2, xs.Instrument.VA, 6);
            }
        }

        [Fact]
        public void ChangeFaceTurnsToTheOtherFace()
        {
            using (var xs = new XSeriesSensor(i => { i.HA = 1.0; i.VA = 1.5; }))
            {
                var face = xs.Get<ISsiFace>();
                Assert.Equal(InstrumentFace.Face1, face.GetFace());
                face.ChangeFace();
                Assert.InRange(xs.Instrument.HA, 1.0 + Math.PI - F, 1.0 + Math.PI + F);
                Assert.InRange(xs.Instrument.VA, 2 * Math.PI - 1.5 - F, 2 * Math.PI - 1.5 + F);
                Assert.Equal(InstrumentFace.Face2, face.GetFace());
            }
        }

        [Fact]
        public void JoystickTurnsThePointerAndStops()
        {
            using (var xs = new XSeriesSensor())
            {
                var joystick = xs.Get<ISsiJoystick>();
                var turn = (IJoystickTurnVariableDirection)joystick.CreateTurn(JoystickTurnType.VariableDirection);
                turn.HorizontalSpeed = turn.MaximumSpeed;
                joystick.StartJoystick(turn);
                joystick.StopJoystick();
                var moves = xs.Instrument.Requests.Where(r => r.StartsWith("PUT laser-pointer/joystick")).ToArray();
                Assert.Equal(2, moves.Length);
                // full speed is sent as half the instrument's range
                Assert.Contains("\"motionType\":\"speed\",\"hSpeed\":0.5,\"vSpeed\":0.0", moves[0]);
                Assert.Contains("\"hSpeed\":0.0,\"vSpeed\":0.0", moves[1]);
            }
        }

        [Fact]
        public void IdleAnglesStreamWhileConnected()
        {
            using (var xs = new XSeriesSensor(i => { i.HA = 0.25; i.VA = 1.75; }))
            {
                var idle = xs.Get<ISsiIdleAngles>();
                Assert.Equal(0.25, idle.GetIdleAngles().HorizontalAngle, 9);
                SphericalAngles? streamed = null;
                idle.IdleAnglesChanged += (s, e) => streamed = e.Angles;
                idle.StartStreamingIdleAngles();
                xs.Instrument.VA = 1.5;
                Assert.True(XSeriesSensor.WaitFor(() => streamed?.VerticalAngle == 1.5));
            }
        }

        [Fact]
        public void TiltAndCompensatorAreReadFromTheLeveling()
        {
            using (var xs = new XSeriesSensor(i => { i.Trunnion = 0.0003; i.Sighting = -0.0004; }))
            {
                var tilt = xs.Get<ISsiTilt>().GetTilt();
                Assert.Equal(TiltState.Ok, tilt.State);
                Assert.Equal(0.0003, tilt.Trunnion, 9);
                Assert.Equal(-0.0004, tilt.Sighting, 9);
                Assert.True(xs.Get<ISsiTiltCompensator>().IsCompensatorEnabled);
            }
        }

        [Fact]
        public void ScanRunsToItsFileOnTheCard()
        {
            using (var xs = new XSeriesSensor())
            {
                var scanner = xs.Get<ISsiScanner>();
                var progress = new System.Collections.Concurrent.ConcurrentQueue<double>();
                IFileInfo written = null;
                scanner.ScanProgress += (s, e) => progress.Enqueue(e.PercentageDone);
                scanner.ScanFile += (s, e) => written = e.ScanFileInfo;

                var parameter = scanner.CreateScanParameter(); // coarse level 1, colored points
                scanner.StartScan(parameter);
                Assert.True(XSeriesSensor.WaitFor(() => written != null && scanner.ScanningState == ScanState.None));
                Assert.Equal(new[] { 0.25, 0.5, 0.75 }, progress.ToArray());
                Assert.Equal("Scan_001.tzf", written.FileName);
                Assert.Equal("ScanData", written.FilePath);
                Assert.Contains(xs.Instrument.Requests, r => r.StartsWith("POST scans {\"autoAngularCalibration\"") &&
                    r.Contains("\"colorMode\":\"HDR\"") && r.Contains("\"scanMode\":\"HS_L1\""));
            }
        }

        [Fact]
        public void FilesOfAScanAreListedThePreviewDownloadsAndTheScanDeletes()
        {
            using (var xs = new XSeriesSensor())
            {
                var scanner = xs.Get<ISsiScanner>();
                scanner.StartScan(scanner.CreateScanParameter());
                Assert.True(XSeriesSensor.WaitFor(() => scanner.ScanningState == ScanState.None));

                var files = xs.Get<ISsiInstrumentFiles>();
                var list = files.ReadFileList().ToArray();
                Assert.Equal(new[] { "Scan_001.tzf", "Scan_001.jpg", "Scan_001.tcf" }, list.Select(f => f.FileName));

                var folder = Path.Combine(Path.GetTempPath(), "h007-xseries-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                try
                {
                    files.DownloadFile(list[1], folder);
                    var jpeg = File.ReadAllBytes(Path.Combine(folder, "Scan_001.jpg"));
                    Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2));
                }
                finally
                {
                    Directory.Delete(folder, true);
                }

                files.DeleteFile(list[0]);
                Assert.Empty(files.ReadFileList());
            }
        }

        [Fact]
        public void CompensatorCalibrationLevelsThenCalibratesTheField()
        {
            using (var xs = new XSeriesSensor())
            {
                var calibrations = xs.Get<ISsiCalibration>();
                var compensator = calibrations.GetCalibration(CalibrationTypeTotalStation.Compensator);
                compensator.CalibrationStepChanged += (s, e) =>
                {
                    if (e.Step.State == CalibrationState.WaitingForConfirmation) e.Step.Confirm();
                };
                Assert.True(Task.Run(() => compensator.RunCalibrationBlocking(new ICalibrationParameter[0])).Wait(15000));
                var tasks = xs.Instrument.Requests.Where(r => r.StartsWith("PUT hardware/")).ToArray();
                Assert.Equal(2, tasks.Length);
                Assert.StartsWith("PUT hardware/leveling ", tasks[0]);
                Assert.StartsWith("PUT hardware/calibration ", tasks[1]);
                Assert.Contains("\"scanMode\":\"STD_L1\"", tasks[1]);
                Assert.Equal(CalibrationType.None, calibrations.ActiveCalibrationType);
            }
        }

        [Fact]
        public void ACalibrationTaskShorterThanAPollStillEnds()
        {
            using (var xs = new XSeriesSensor(i => i.TaskSeconds = 0.01))
            {
                var compensator = xs.Get<ISsiCalibration>().GetCalibration(CalibrationTypeTotalStation.Compensator);
                compensator.CalibrationStepChanged += (s, e) =>
                {
                    if (e.Step.State == CalibrationState.WaitingForConfirmation) e.Step.Confirm();
                };
                Assert.True(Task.Run(() => compensator.RunCalibrationBlocking(new ICalibrationParameter[0])).Wait(15000));
            }
        }

        [Fact]
        public void AnInstrumentErrorAfterLevelingStopsTheCalibration()
        {
            using (var xs = new XSeriesSensor())
            {
                var compensator = xs.Get<ISsiCalibration>().GetCalibration(CalibrationTypeTotalStation.Compensator);
                compensator.CalibrationStepChanged += (s, e) =>
                {
                    if (e.Step.State == CalibrationState.WaitingForConfirmation) e.Step.Confirm();
                };
                xs.Instrument.AddError("LevelingError", "not level");
                var run = Task.Run(() => compensator.RunCalibrationBlocking(new ICalibrationParameter[0]));
                var error = Assert.Throws<AggregateException>(() => run.Wait(15000)).InnerException;
                Assert.Equal("LevelingError: not level", error.Message);
                Assert.DoesNotContain(xs.Instrument.Requests, r => r.StartsWith("PUT hardware/calibration"));
            }
        }

        // ---- rules and error paths ----

        [Theory]
        [InlineData(200, "{\"batteryLevel\":80,")]
        [InlineData(500, "")]
        public void AStatusThatCannotBeReadFailsTheConnect(int status, string body)
        {
            using (var xs = new XSeriesSensor(i => i.Answer("GET status", status, body), connect: false))
            {
                Assert.Throws<ConnectionException>(() => xs.Connect());
                Assert.Equal(ConnectionState.Disconnected, xs.Sensor.ConnectionState);
            }
        }

        [Fact]
        public void AnInstrumentErrorFailsTheConnectOnceAndIsCleared()
        {
            using (var xs = new XSeriesSensor(i => i.AddError("SDCardFull", "card full"), connect: false))
            {
                var error = Assert.Throws<InternalStorageException>(() => xs.Connect());
                Assert.EndsWith("full.", error.Message);
                Assert.Contains(xs.Instrument.Requests, r => r.StartsWith("DELETE errors/0"));

                xs.Connect();
                Assert.Equal(ConnectionState.Connected, xs.Sensor.ConnectionState);
            }
        }

        [Theory]
        [InlineData(404, typeof(OperationNotSupportedException))]
        [InlineData(500, typeof(SensorException))]
        [InlineData(409, typeof(ArgumentException))]
        [InlineData(503, typeof(Exception))]
        public void AFailedAnswerIsReportedByItsStatus(int status, Type expected)
        {
            using (var xs = new XSeriesSensor(i => i.Answer("PUT laser-pointer/joystick", status)))
            {
                var joystick = xs.Get<ISsiJoystick>();
                var error = Assert.ThrowsAny<Exception>(() => joystick.StartJoystick(joystick.CreateTurn(JoystickTurnType.VariableDirection)));
                Assert.IsType(expected, error);
            }
        }

        [Theory]
        [InlineData(0.0, 0.0012)]
        [InlineData(Math.PI - 1e-6, 3.1415366535897933)]
        [InlineData(Math.PI, 3.141648653589793)]
        [InlineData(2 * Math.PI, 2 * Math.PI - 0.0012)]
        public void TurnToKeepsTheVerticalAngleInsideTheFaceLimits(double asked, double sent)
        {
            using (var xs = new XSeriesSensor())
            {
                var servo = xs.Get<ISsiServo>();
                var parameter = (ITurnToParameterAngle)servo.CreateTurnToParameter(TurnToParameterType.Angle);
                parameter.Angles = new SphericalAngles(1.0, asked);
                servo.TurnTo(parameter);
                Assert.InRange(xs.Instrument.VA, sent - F, sent + F);
            }
        }

        [Fact]
        public void TurnToSwitchesTheLaserOffForTheMoveAndHandsItsStateOn()
        {
            using (var xs = new XSeriesSensor(i => i.LaserEnabled = true))
            {
                var servo = xs.Get<ISsiServo>();
                var parameter = (ITurnToParameterAngle)servo.CreateTurnToParameter(TurnToParameterType.Angle);
                parameter.Angles = new SphericalAngles(1.0, 1.0);
                servo.TurnTo(parameter);
                var puts = xs.Instrument.Requests.Where(r => r.StartsWith("PUT laser-pointer/")).ToArray();
                Assert.Equal("PUT laser-pointer/state {\"laserEnabled\":false}", puts[0]);
                Assert.EndsWith("\"laserEnabled\":true}", puts[1]);
            }
        }

        [Theory]
        [InlineData(0.0, "ok", typeof(NoTargetException))]
        [InlineData(10.0, "warning", typeof(InvalidMeasurementException))]
        public void ADistanceIsRefusedWithoutTargetOrLevel(double distance, string leveling, Type expected)
        {
            using (var xs = new XSeriesSensor(i => { i.Distance = distance; i.LevelingStatus = leveling; }))
            {
                var measurement = xs.Get<ISsiMeasurement>();
                var error = Assert.ThrowsAny<Exception>(() => measurement.Measure(new MeasurementSettings(MeasurementType.AngleAndDistanceMeasurement)));
                Assert.IsType(expected, error);
                Assert.Equal(MeasurementState.Ready, measurement.MeasurementState);
            }
        }

        [Theory]
        [InlineData(100L << 20, false, "full.")]
        [InlineData(8L << 30, true, "not writable.")]
        public void AScanNeedsAWritableCardWithRoom(long available, bool readOnly, string message)
        {
            using (var xs = new XSeriesSensor(i => { i.AvailableSize = available; i.StorageReadOnly = readOnly; }))
            {
                var scanner = xs.Get<ISsiScanner>();
                var error = Assert.Throws<InternalStorageException>(() => scanner.StartScan(scanner.CreateScanParameter()));
                Assert.EndsWith(message, error.Message);
                Assert.DoesNotContain(xs.Instrument.Requests, r => r.StartsWith("POST scans"));
            }
        }

        [Fact]
        public void DeletingAScanDeletesThatScanNotOneWhoseNameStartsTheSame()
        {
            using (var xs = new XSeriesSensor())
            {
                xs.Instrument.Answer("GET scans", 200,
                    "[{\"id\":1,\"tzf\":{\"id\":11,\"file\":\"ScanData/Scan_1.tzf\",\"fileSize\":1},\"tzfId\":11}," +
                    "{\"id\":2,\"tzf\":{\"id\":12,\"file\":\"ScanData/Scan_10.tzf\",\"fileSize\":1},\"tzfId\":12}]");
                xs.Instrument.Answer("DELETE scans/1", 200);
                xs.Instrument.Answer("DELETE scans/2", 200);
                var files = xs.Get<ISsiInstrumentFiles>();
                files.DeleteFile(files.ReadFileList().First(f => f.FileName == "Scan_1.tzf"));
                Assert.Contains(xs.Instrument.Requests, r => r.StartsWith("DELETE scans/1 "));
                Assert.DoesNotContain(xs.Instrument.Requests, r => r.StartsWith("DELETE scans/2 "));
            }
        }

        [Theory]
        [InlineData(80, BatteryState.Ok)]
        [InlineData(5, BatteryState.Low)]
        [InlineData(100, null)]
        [InlineData(0, null)]
        public void BatteryLevelIsReadAndMappedToThePowerSource(int level, BatteryState? state)
        {
            using (var xs = new XSeriesSensor(i => i.BatteryLevel = level))
            {
                var power = xs.Get<ISsiPower>();
                if (level == 0)
                {
                    Assert.Null(power); // a level of 0 means no battery
                    return;
                }
                power.GetPowerSources<IInternalBattery>().ToArray(); // reads the level
                if (state != null)
                {
                    Assert.Equal(level, ((IBattery)power.CurrentPowerSource).Level);
                    Assert.Equal(state, ((IBattery)power.CurrentPowerSource).State);
                }
                else
                {
                    Assert.IsAssignableFrom<IExternalPower>(power.CurrentPowerSource);
                }
            }
        }

        [Fact]
        public void ExternalPowerIsNoLongerOkOnceTheBatteryLevelDrops()
        {
            using (var xs = new XSeriesSensor(i => i.BatteryLevel = 100))
            {
                var power = xs.Get<ISsiPower>();
                Assert.Equal(ExternalPowerState.Ok, power.GetPowerSources<IExternalPower>().Single().State);
                xs.Instrument.BatteryLevel = 80;
                Assert.True(XSeriesSensor.WaitFor(() => power.CurrentPowerSource is IBattery));
                Assert.Equal(ExternalPowerState.Unknown, power.GetPowerSources<IExternalPower>().Single().State);
            }
        }

        [Theory]
        [InlineData("warning", 0.05, 0.08, TiltState.OutOfRange)]
        [InlineData("warning", 0.03, 0.04, TiltState.NeedsCheck)]
        [InlineData("error", 0.0, 0.0, TiltState.Unknown)]
        public void TiltStateFollowsTheLevelingStatusAndSize(string leveling, double trunnion, double sighting, TiltState expected)
        {
            using (var xs = new XSeriesSensor(i => { i.LevelingStatus = leveling; i.Trunnion = trunnion; i.Sighting = sighting; }))
            {
                Assert.Equal(expected, xs.Get<ISsiTilt>().GetTilt().State);
            }
        }
    }
}
