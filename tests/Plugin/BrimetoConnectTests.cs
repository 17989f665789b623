using System;
using System.IO;
using System.Reflection;
using System.Threading;
using App.Licensing;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Driver.MockTotalStation;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using TelreVia;
using Xunit;

namespace Brimeto.Tests.Plugin
{
    /// <summary>
    /// The plug-in's members as a host calls them, with the simulated total station.
    /// </summary>
    public class BrimetoConnectTests
    {
        private static readonly string DriverPath = Path.Combine(
            Path.GetDirectoryName(typeof(BrimetoConnect).Assembly.Location),
            "Windows", "drivers", "Brimeto.Ssi.Driver.MockTotalStation.dll");

        /// <summary>
        /// Behind the licence: the driver made as CreateDriver makes it past the check, its sensor
        /// connected and put where LoadDriverAndCreateSensor puts it.
        /// </summary>
        private static BrimetoConnect ConnectedPlugin(out ISensor sensor)
        {
            var driver = (IDriver)Activator.CreateInstance(typeof(MockDriver), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { null }, null);
            sensor = driver.CreateSensor();
            sensor.Connect(new ConnectionSettings(ConnectionType.Udp));

            var connect = new BrimetoConnect();
            typeof(BrimetoConnect).GetField("sensor", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(connect, sensor);
            return connect;
        }

        [Fact]
        public void LoadingADriverIsRefusedWithoutALicence()
        {
            Assert.True(File.Exists(DriverPath));
            Assert.Throws<LicenseException>(() => new BrimetoConnect().LoadDriverAndCreateSensor(DriverPath));
        }

        [Fact]
        public void MembersGiveTheirNoSensorAnswersBeforeALoad()
        {
            IBrimetoConnect connect = new BrimetoConnect();
            double ha, va, sd;

            connect.Measure(out ha, out va, out sd);
            connect.Disconnect();

            Assert.Equal(new[] { -1d, -1d, -1d }, new[] { ha, va, sd });
            Assert.False(connect.IsConnected());
            Assert.Equal(string.Empty, connect.GetInstrumentName());
            Assert.Equal(-1, connect.GetBatteryLevel());
            Assert.Throws<ArgumentNullException>(() => connect.StartVideo());
        }

        [Fact]
        public void MeasuresAnglesAndDistanceThenDisconnects()
        {
            ISensor sensor;
            IBrimetoConnect connect = ConnectedPlugin(out sensor);
            double ha, va, sd;
            Assert.True(connect.IsConnected());

            connect.Measure(out ha, out va);
            Assert.InRange(va, 0, 2 * Math.PI);
            connect.Measure(out ha, out va, out sd);
            Assert.True(sd > 0);

            IAsyncResult measured = null;
            var done = new ManualResetEvent(false);
            connect.BeginMeasure(ar => { measured = ar; done.Set(); }, true);
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)));
            connect.EndMeasure(measured, out ha, out va, out sd);
            Assert.True(sd > 0);

            connect.Disconnect();
            Assert.False(connect.IsConnected());
        }

        [Fact]
        public void CancelEndsABegunMeasurement()
        {
            ISensor sensor;
            IBrimetoConnect connect = ConnectedPlugin(out sensor);
            var measurement = sensor.GetInterface<Brimeto.Ssi.Interfaces.TotalStation.Observations.ISsiMeasurement>();
            var done = new ManualResetEvent(false);
            IAsyncResult measured = null;
            double ha, va, sd;

            connect.BeginMeasure(ar => { measured = ar; done.Set(); }, false);
            SpinWait.SpinUntil(() => measurement.MeasurementState == Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementState.Measuring, TimeSpan.FromSeconds(5));
            connect.CancelMeasure();

            Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)));
            Assert.Throws<Brimeto.Ssi.OperationCanceledException>(() => connect.EndMeasure(measured, out ha, out va, out sd));
        }

        [Fact]
        public void SetsLaserPointerAndTiltCompensation()
        {
            ISensor sensor;
            IBrimetoConnect connect = ConnectedPlugin(out sensor);

            connect.SetLaser(true);
            connect.SetTiltCompensation(false);

            var target = sensor.GetInterface<ISsiTargets>().GetTarget() as IDirectReflexTarget;
            Assert.True(target != null && target.UseLaserPointer);
            Assert.False(sensor.GetInterface<ISsiTiltCompensator>().IsCompensatorEnabled);
        }

        [Fact]
        public void ReadsInstrumentInformationAndBatteryLevel()
        {
            ISensor sensor;
            IBrimetoConnect connect = ConnectedPlugin(out sensor);

            Assert.Contains("Name: ", connect.GetInstrumentName());
            Assert.InRange(connect.GetBatteryLevel(), 0, 100);
        }
    }
}
