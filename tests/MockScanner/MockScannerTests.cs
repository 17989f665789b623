using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using App.Licensing;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Point;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Xunit;

namespace Brimeto.Tests.MockScanner
{
    public class MockScannerTests
    {
        const int Timeout = 10000;

        /// <summary>
        /// The driver and its sensor as the host gets them, with the licence an application has
        /// without a licence file; the scanner feature that licence withholds is then created the
        /// way the sensor does past its check.
        /// </summary>
        static ISsiScanner Connect(out ISensor sensor)
        {
            var assembly = Assembly.Load("Brimeto.Ssi.Driver.MockScanner");
            var driver = (IDriver)Activator.CreateInstance(assembly.GetType("App.Scanner.ScannerDriver"),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { new NoLicenseLicense("Brimeto.Tests", "0") }, null);
            sensor = driver.CreateSensor();
            sensor.Connect(new ConnectionSettings(ConnectionType.Udp));
            Assert.Null(sensor.GetInterface<ISsiScanner>());
            return (ISsiScanner)Activator.CreateInstance(assembly.GetType("App.Scanner.ScannerDriver2"), sensor);
        }

        static BlockingCollection<ScanState> States(ISsiScanner scanner)
        {
            var states = new BlockingCollection<ScanState>();
            scanner.ScanStateChanged += (s, e) => states.Add(e.State);
            return states;
        }

        static ScanState Next(BlockingCollection<ScanState> states)
        {
            Assert.True(states.TryTake(out var state, Timeout), "no scan state change");
            return state;
        }

        [Fact]
        public void ScanDeliversDataAndProgressThroughSuspendResumeAndStop()
        {
            var scanner = Connect(out var sensor);
            var parameter = scanner.CreateScanParameter();
            parameter.PointFormatType = PointFormatType.CartesianCoordinatesAndLuminance;

            // Default frame: 0 to pi/6 both ways at 0.001 rad, whole steps per axis, 40000 points/s plus 200 ms.
            var estimate = parameter.EstimateScan();
            Assert.Equal(523 * 523, estimate.PointsNumberPredicted);
            Assert.Equal(523 * 523 / 40000.0 + 0.2, estimate.TimeEstimate.PredictedDuration.TotalSeconds, 3);

            var states = States(scanner);
            var batches = new BlockingCollection<ScanDataEventArgs>();
            var progress = new BlockingCollection<double>();
            scanner.ScanData += (s, e) => batches.Add(e);
            scanner.ScanProgress += (s, e) => progress.Add(e.PercentageDone);

            scanner.StartScan(parameter);
            Assert.Equal(ScanState.Scanning, Next(states));
            Assert.True(batches.TryTake(out var batch, Timeout));
            Assert.Equal(PointFormatType.CartesianCoordinatesAndLuminance, batch.PointFormatType);
            Assert.Equal(10000, batch.PointSet.OfType<Cartesian3DPointAndLuminance>().Count());
            Assert.True(progress.TryTake(out var done, Timeout) && done > 0 && done < 1);

            scanner.SuspendScan();
            Assert.Equal(ScanState.Suspended, Next(states));
            scanner.ResumeScan();
            Assert.Equal(ScanState.Scanning, Next(states));
            while (batches.TryTake(out batch)) { }
            Assert.True(batches.TryTake(out batch, Timeout));

            scanner.StopScan();
            Assert.Equal(ScanState.Stopping, Next(states));
            Assert.Equal(ScanState.Stopped, Next(states));
            sensor.Disconnect();
        }

        [Fact]
        public void ScanStatesRefuseOrAllowTheNextCommand()
        {
            var scanner = Connect(out var sensor);
            var parameter = scanner.CreateScanParameter();
            var states = States(scanner);

            Assert.Throws<NotSupportedModeException>(() => scanner.ResumeScan());

            scanner.StartScan(parameter);
            Assert.Equal(ScanState.Scanning, Next(states));
            Assert.Throws<SensorBusyException>(() => scanner.StartScan(parameter));
            Assert.Throws<SensorBusyException>(() => scanner.ResumeScan());

            // A suspended scan is stopped without a running scan loop.
            scanner.SuspendScan();
            Assert.Equal(ScanState.Suspended, Next(states));
            scanner.StopScan();
            Assert.Equal(ScanState.Stopping, Next(states));
            Assert.Equal(ScanState.Stopped, Next(states));

            // After a stop a new scan can start.
            scanner.StartScan(parameter);
            Assert.Equal(ScanState.Scanning, Next(states));
            scanner.StopScan();
            Assert.Equal(ScanState.Stopping, Next(states));
            Assert.Equal(ScanState.Stopped, Next(states));
            sensor.Disconnect();
        }

        [Fact]
        public void ParameterKeepsToWhatTheScannerCanDo()
        {
            var scanner = Connect(out var sensor);
            var parameter = scanner.CreateScanParameter();

            Assert.Throws<ArgumentException>(() => parameter.CreateScanResolution(ResolutionType.Spatial));
            Assert.Throws<ArgumentException>(() => parameter.PointFormatType = PointFormatType.CartesianCoordinatesLuminanceRGB);

            // The complementary frame covers everything outside the default rectangle, from pi/6 round to 2 pi.
            parameter.Frame = parameter.CreateScanFrame(FrameType.RectangularComplementary);
            Assert.Equal((int)((2 * Math.PI - Math.PI / 6) / 0.001) * 523, parameter.EstimateScan().PointsNumberPredicted);

            var batches = new BlockingCollection<ScanDataEventArgs>();
            scanner.ScanData += (s, e) => batches.Add(e);
            scanner.StartScan(parameter);
            Assert.True(batches.TryTake(out var batch, Timeout));
            scanner.StopScan();
            // The first column starts at the zenith; its second point shows the horizontal angle.
            var point = (ICartesian3DPoint)batch.PointSet.ElementAt(1);
            Assert.Equal(Math.PI / 6, Math.Atan2(point.X, point.Y), 9);
            sensor.Disconnect();
        }
    }
}
