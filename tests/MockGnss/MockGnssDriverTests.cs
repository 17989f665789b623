using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Driver.MockGnss;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.Interfaces.Gnss.Subscriptions;
using Brimeto.Ssi.Interfaces.Subscriptions;
using Xunit;

namespace Brimeto.Tests.MockGnss
{
    /// <summary>
    /// The simulated GNSS receiver, used as the host uses it: driver, sensor, connect, feature, disconnect.
    /// </summary>
    public class MockGnssDriverTests
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(15);

        // Behind the licence check: the driver's private ctor(IApplicationLicense), as the code past the check calls it.
        private static SensorBase ConnectedSensor()
        {
            var driver = (IDriver)Activator.CreateInstance(typeof(MockDriver), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { null }, null);
            var sensor = (SensorBase)driver.CreateSensor();
            sensor.Connect(new ConnectionSettings(ConnectionType.Udp));
            return sensor;
        }

        // Waits for the first event args that match, or fails after the timeout.
        private static T WaitFor<T>(Action<EventHandler<T>> subscribe, Func<T, bool> match) where T : EventArgs
        {
            var found = new Box<T>();
            subscribe((s, e) => { if (match(e)) found.Set(e); });
            Assert.True(found.Done.Wait(Timeout), "no matching " + typeof(T).Name);
            return found.Value;
        }

        private sealed class Box<T>
        {
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
            public T Value;
            public void Set(T value) { if (!Done.IsSet) { Value = value; Done.Set(); } }
        }

        private static ICoordinateObservation NextPosition(ISsiPositioning positioning, SolutionType solution)
        {
            var e = WaitFor<PositioningObservationEventArgs>(h => positioning.NewPositioningObservations += h,
                a => a.GetObservations().GetObservation(ObservationType.SolutionType).SolutionType == solution);
            return e.GetObservations().GetObservation(ObservationType.Coordinate);
        }

        private static List<ISatellite> NextSatellites(ISsiSatellites satellites)
        {
            return WaitFor<SatelliteUpdateEventArgs>(h => satellites.SatellitesUpdate += h, e => true).SatelliteContainer.Satellites.ToList();
        }

        private static PositioningSettings Settings(ISsiPositioning positioning)
        {
            return new PositioningSettings(new[] { positioning.CreatePositioningParameter(PositioningParameterType.MotionState) });
        }

        [Fact]
        public void PositioningStreamsObservationsUntilStopped()
        {
            using (var sensor = ConnectedSensor())
            {
                var positioning = sensor.GetInterface<ISsiPositioning>();
                positioning.StartPositioning(Settings(positioning));
                Assert.Equal(StreamingState.Started, positioning.CurrentStreamingState);

                var position = NextPosition(positioning, SolutionType.Autonomous).Coordinates;
                Assert.InRange(position.Latitude, -Math.PI / 2, Math.PI / 2);
                Assert.InRange(position.Longitude, -Math.PI, Math.PI);

                positioning.StopPositioning();
                Assert.Equal(StreamingState.Stopped, positioning.CurrentStreamingState);
                sensor.Disconnect();
            }
        }

        [Fact]
        public void OptionCodeSetsInitialPositionAndRefusesUnknownCodes()
        {
            using (var sensor = ConnectedSensor())
            {
                var optionCode = sensor.GetInterface<ISsiOptionCode>();
                var positioning = sensor.GetInterface<ISsiPositioning>();
                optionCode.InstallOptionCode("initpos:0.8,0.15,420;");
                positioning.StartPositioning(Settings(positioning));

                var position = NextPosition(positioning, SolutionType.Autonomous).Coordinates;
                Assert.Equal(0.8, position.Latitude, 3);
                Assert.Equal(0.15, position.Longitude, 3);
                Assert.InRange(position.Height, 419, 421);

                Assert.Throws<SsiException>(() => optionCode.InstallOptionCode("unknown-option"));
                Assert.Throws<ArgumentException>(() => optionCode.InstallOptionCode(""));
                positioning.StopPositioning();
            }
        }

        [Fact]
        public void OptionCodePositionIsReadTheSameInEveryCulture()
        {
            using (var sensor = ConnectedSensor())
            {
                var optionCode = sensor.GetInterface<ISsiOptionCode>();
                var positioning = sensor.GetInterface<ISsiPositioning>();
                var culture = Thread.CurrentThread.CurrentCulture;
                try
                {
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                    optionCode.InstallOptionCode("initpos:0.8,0.15,420;");
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                positioning.StartPositioning(Settings(positioning));

                var position = NextPosition(positioning, SolutionType.Autonomous).Coordinates;
                Assert.Equal(0.8, position.Latitude, 3);
                Assert.Equal(0.15, position.Longitude, 3);
                positioning.StopPositioning();
            }
        }

        [Fact]
        public void RtkSurveyCorrectsPositionsUntilEnded()
        {
            using (var sensor = ConnectedSensor())
            {
                var rtk = sensor.GetInterface<ISsiRtkSurvey>();
                var positioning = sensor.GetInterface<ISsiPositioning>();
                Assert.Contains(LinkParameterType.InternalInternet, rtk.ListSupportedLinkParameterTypes());
                Assert.Contains(CorrectionDataSourceType.NTRIP, rtk.ListSupportedCorrectionDataSourceTypes(LinkParameterType.InternalInternet));
                var source = (ICorrectionDataSourceNTRIPSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NTRIP);
                var mountPoints = new List<string>();
                source.MountPointRequested += (s, e) => mountPoints.AddRange(e.LoadSourceTable().Select(row => row[1]));
                var settings = new SurveySettings
                {
                    LinkParameter = rtk.CreateLinkParameter(LinkParameterType.InternalInternet),
                    CorrectionDataSource = source,
                    Features = new IRtkFeature[0]
                };
                positioning.StartPositioning(Settings(positioning));

                rtk.StartSurvey(settings);
                Assert.Same(settings, rtk.SurveySettings);
                Assert.Equal(new[] { "MOCK_MOUNT_POINT1", "MOCK_MOUNT_POINT2" }, mountPoints);
                var station = WaitFor<ReferenceStationUpdateEventArgs>(h => rtk.ReferenceStationUpdated += h, e => true).ReferenceStation;
                Assert.Equal("NTRIP", station.Name);
                NextPosition(positioning, SolutionType.RtkFixed);

                rtk.EndSurvey();
                NextPosition(positioning, SolutionType.Autonomous);
                int updates = 0;
                rtk.ReferenceStationUpdated += (s, e) => updates++;
                Thread.Sleep(1200);
                Assert.Equal(0, updates);
                positioning.StopPositioning();
            }
        }

        [Fact]
        public void RtkSurveyRunsUntilEnded()
        {
            using (var sensor = ConnectedSensor())
            {
                var rtk = sensor.GetInterface<ISsiRtkSurvey>();
                rtk.StartSurvey(new SurveySettings
                {
                    LinkParameter = rtk.CreateLinkParameter(LinkParameterType.InternalInternet),
                    CorrectionDataSource = rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NTRIP)
                });
                Assert.Equal(SurveyState.Running, rtk.SurveyState);

                rtk.EndSurvey();
                Assert.Equal(SurveyState.Idle, rtk.SurveyState);
            }
        }

        [Fact]
        public void RtkSurveyRefusesBadCallsAndCancelsPendingStart()
        {
            using (var sensor = ConnectedSensor())
            {
                var rtk = sensor.GetInterface<ISsiRtkSurvey>();
                Assert.Throws<ArgumentException>(() => rtk.CreateLinkParameter(LinkParameterType.PPPService));
                Assert.Throws<ArgumentNullException>(() => rtk.StartSurvey(null));
                var settings = new SurveySettings
                {
                    LinkParameter = rtk.CreateLinkParameter(LinkParameterType.InternalRadio),
                    CorrectionDataSource = rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RadioRover)
                };

                var start = rtk.BeginStartSurvey(settings, null);
                // The start runs on a pool thread and waits about a second for the reference
                // station; the cancel is made once it is under way.
                Assert.True(SpinWait.SpinUntil(() => rtk.SurveyState == SurveyState.Running, Timeout), "start not running");
                Thread.Sleep(300);
                rtk.CancelStartSurvey();

                Assert.Throws<Brimeto.Ssi.OperationCanceledException>(() => rtk.EndStartSurvey(start));
                Assert.Null(rtk.SurveySettings);
            }
        }

        [Fact]
        public void SatellitesFollowMaskStreamingAndEnable()
        {
            using (var sensor = ConnectedSensor())
            {
                var satellites = sensor.GetInterface<ISsiSatellites>();
                satellites.StartSatelliteStreaming();
                Assert.Equal(StreamingState.Started, satellites.CurrentStreamingState);
                var inView = NextSatellites(satellites);
                Assert.NotEmpty(inView);
                foreach (var satellite in inView)
                {
                    satellites.SetSatelliteEnabled(satellite, false);
                }
                Assert.True(SpinWait.SpinUntil(() => inView.Any(s => !s.Enabled), Timeout), "no satellite disabled");

                var minElevation = (ISatelliteMaskParameterMinElevation)satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.SatelliteMinimumElevation);
                minElevation.MinElevation = 30;
                var glonass = (ISatelliteMaskParameterTrackGlonass)satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.TrackGLONASS);
                glonass.TrackGlonass = false;
                var beiDou = (ISatelliteMaskParameterTrackBeiDou)satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.TrackBeiDou);
                beiDou.TrackBeiDou = false;
                satellites.SetSatelliteMask(new SatelliteMask(new ISatelliteMaskParameter[] { minElevation, glonass, beiDou }));

                var mask = satellites.GetSatelliteMask().Parameters.ToList();
                Assert.Equal(30, mask.OfType<ISatelliteMaskParameterMinElevation>().Single().MinElevation);
                Assert.False(mask.OfType<ISatelliteMaskParameterTrackGlonass>().Single().TrackGlonass);
                Assert.False(mask.OfType<ISatelliteMaskParameterTrackBeiDou>().Single().TrackBeiDou);
                Assert.True(mask.OfType<ISatelliteMaskParameterTrackQZSS>().Single().TrackQZSS);
                inView = NextSatellites(satellites);
                Assert.All(inView, s => Assert.True(s.Elevation >= 30 * Math.PI / 180));
                Assert.DoesNotContain(inView, s => s.SatelliteType == SatelliteType.GLONASS || s.SatelliteType == SatelliteType.BeiDou);

                satellites.StopSatelliteStreaming();
                Assert.Equal(StreamingState.Stopped, satellites.CurrentStreamingState);
            }
        }

        [Fact]
        public void SatellitesLeaveOutGpsWhenGpsIsNotTracked()
        {
            using (var sensor = ConnectedSensor())
            {
                var satellites = sensor.GetInterface<ISsiSatellites>();
                // A GPS satellite far above the elevation mask, so one is in view whatever the draws.
                var inSky = (List<Satellite>)typeof(MockSimulator).GetField("_satellites", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(((MockSensor)sensor).Simulator);
                inSky.Add(new Satellite { Elevation = 1.2, Number = 7, Enabled = true, SatelliteType = SatelliteType.GPS, SatelliteTypeChar = 'G' });
                var gps = (ISatelliteMaskParameterTrackGPS)satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.TrackGPS);
                gps.TrackGPS = false;
                satellites.SetSatelliteMask(new SatelliteMask(new ISatelliteMaskParameter[] { gps }));

                satellites.StartSatelliteStreaming();
                Assert.DoesNotContain(NextSatellites(satellites), s => s.SatelliteType == SatelliteType.GPS);
                satellites.StopSatelliteStreaming();
            }
        }

        // Draws that always fall above the removal threshold of the satellite reposition step.
        private sealed class HighDraws : Random
        {
            protected override double Sample() { return 0.9; }
        }

        [Fact]
        public void RepositioningKeepsTheMinimumOfSatellitesInView()
        {
            using (var simulator = new MockSimulator())
            {
                typeof(MockSimulator).BaseType.GetField("_random", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(simulator, new HighDraws());
                var reposition = typeof(MockSimulator).GetMethod("RepositionlSattelites", BindingFlags.Instance | BindingFlags.NonPublic);
                // One reposition step every 20 ticks; 20 steps remove a satellite each time they can.
                for (int step = 0; step < 20; step++)
                {
                    reposition.Invoke(simulator, null);
                }
                var satellites = (System.Collections.ICollection)typeof(MockSimulator).GetField("_satellites", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(simulator);
                Assert.Equal(10, satellites.Count);
            }
        }

        [Fact]
        public void SatellitesLieBetweenHorizonAndZenith()
        {
            using (var sensor = ConnectedSensor())
            {
                var satellites = sensor.GetInterface<ISsiSatellites>();
                satellites.StartSatelliteStreaming();
                Assert.All(NextSatellites(satellites), s => Assert.InRange(s.Elevation, 0, Math.PI / 2));
                satellites.StopSatelliteStreaming();
            }
        }

        [Fact]
        public void AntennaHeightsStayWithTheirAntenna()
        {
            using (var sensor = ConnectedSensor())
            {
                var antenna = sensor.GetInterface<ISsiAntenna>();
                var methods = new[] { MeasurementMethod.Vertex };
                antenna.SetAntenna(new AntennaExternal(42, "ABCD12345678", new AntennaHeightConfiguration(1.8, MeasurementMethod.Vertex), methods));
                antenna.SetAntenna(new AntennaInternal(90, "12345678", new AntennaHeightConfiguration(0.3, MeasurementMethod.Vertex), methods));

                var external = antenna.GetAntenna(AntennaType.External);
                var inside = antenna.GetAntenna(AntennaType.Internal);
                Assert.Equal(42, external.ID);
                Assert.Equal("12345678", external.SerialNumber);
                Assert.Equal(1.8, external.HeightConfiguration.AntennaHeight);
                Assert.Equal(90, inside.ID);
                Assert.Equal(0.3, inside.HeightConfiguration.AntennaHeight);
            }
        }

        [Fact]
        public void ElectronicBubbleStreamsTiltUntilStopped()
        {
            using (var sensor = ConnectedSensor())
            {
                var bubble = sensor.GetInterface<ISsiElectronicBubbleBeta>();
                Assert.Equal(ElectronicBubbleState.Ok, bubble.ElectronicBubbleState);
                bubble.SetCalibrationAgeLimit(12);
                Assert.Equal(12, bubble.GetCalibrationAgeInformation().CalibrationAgeLimit);

                bubble.StartStreamingTiltValues();
                Assert.Equal(StreamingState.Started, bubble.StreamingState);
                Assert.NotNull(WaitFor<TiltValuesChangedEventArgs>(h => bubble.TiltValuesChanged += h, e => true).TiltValues);

                bubble.StopStreamingTiltValues();
                Assert.Equal(StreamingState.Stopped, bubble.StreamingState);
                int values = 0;
                bubble.TiltValuesChanged += (s, e) => values++;
                Thread.Sleep(1200);
                Assert.Equal(0, values);
            }
        }

        [Fact]
        public void TiltCalibrationAfterACanceledOneCompletes()
        {
            using (var sensor = ConnectedSensor())
            {
                var bubble = sensor.GetInterface<ISsiElectronicBubbleBeta>();
                var simulator = ((MockSensor)sensor).Simulator;
                var cancel = typeof(MockSimulator).GetMethod("CancelTiltCalibration", BindingFlags.Instance | BindingFlags.NonPublic);
                var complete = typeof(MockSimulator).GetMethod("CompleteTiltCalibration", BindingFlags.Instance | BindingFlags.NonPublic);
                bubble.StartStreamingTiltValues();
                cancel.Invoke(simulator, null);
                var canceled = Assert.Throws<TargetInvocationException>(() => complete.Invoke(simulator, new object[] { 12 }));
                Assert.IsType<Brimeto.Ssi.OperationCanceledException>(canceled.InnerException);
                bubble.StopStreamingTiltValues();

                bubble.StartStreamingTiltValues();
                complete.Invoke(simulator, new object[] { 12 });
                Assert.Equal(ElectronicBubbleState.Ok, bubble.ElectronicBubbleState);
                bubble.StopStreamingTiltValues();
            }
        }

        [Fact]
        public void RtxQuickStartRefusesInitialisingOutsideTheSearchState()
        {
            using (var sensor = ConnectedSensor())
            {
                var rtx = sensor.GetInterface<ISsiRtxQuickStartBeta>();
                Assert.Equal(RtxInitializationState.FillReferenceFrameRegionErrorRateDataWithInitPos, rtx.CurrentState);
                Assert.Throws<ArgumentNullException>(() => rtx.InitRtxReferencePosition(null));
                Assert.Throws<NotSupportedModeException>(() => rtx.InitRtxReferencePosition(new Coordinates(0.15, 0.8, 420)));
                Assert.Throws<NotSupportedModeException>(() => rtx.CompleteInitialization());
                rtx.CancelInitRtxReferencePosition();
            }
        }

        [Fact]
        public void NmeaOutputConfiguresAListedPort()
        {
            using (var sensor = ConnectedSensor())
            {
                var nmea = sensor.GetInterface<ISsiNmeaOutputBeta>();
                Assert.Contains(NmeaDevicePort.SerialOne, nmea.ListSupportedNmeaDevicePort());
                nmea.ConfigureNmeaOutput(nmea.CreateNmeaOutputSettings(NmeaDevicePort.SerialOne));
                Assert.Throws<ArgumentNullException>(() => nmea.ConfigureNmeaOutput(null));
            }
        }

        [Fact]
        public void SubscriptionsGrantOnlyRtx()
        {
            using (var sensor = ConnectedSensor())
            {
                var subscriptions = sensor.GetInterface<ISsiSubscriptions>();
                Assert.Contains(SubscriptionTypeGnss.xFill, subscriptions.ListSupportedSubscriptionTypes());
                var rtx = subscriptions.GetSubscription(SubscriptionTypeGnss.RTX);
                Assert.True(rtx.End > rtx.Start);
                Assert.False(subscriptions.HasSubscription(SubscriptionTypeGnss.xFill));
                Assert.Null(subscriptions.GetSubscription(SubscriptionTypeGnss.xFill));
            }
        }

        [Fact]
        public void FeaturesRefuseCallsOnceDisconnected()
        {
            using (var sensor = ConnectedSensor())
            {
                var positioning = sensor.GetInterface<ISsiPositioning>();
                var settings = Settings(positioning);
                sensor.Disconnect();

                Assert.Throws<NotConnectedException>(() => sensor.GetInterface<ISsiPositioning>());
                Assert.Throws<NotConnectedException>(() => positioning.StartPositioning(settings));
            }
        }
    }
}
