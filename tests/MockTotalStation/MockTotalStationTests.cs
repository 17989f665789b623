using System;
using System.Linq;
using System.Threading.Tasks;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.StatusLight;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Xunit;

namespace Brimeto.Tests.MockTotalStation
{
    /// <summary>
    /// The simulated total station (011): each job through the driver's own sensor.
    /// </summary>
    public class MockTotalStationTests
    {
        [Fact]
        public void MeasureGivesAnglesAndADistanceWhenAsked()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var measurement = ts.Get<ISsiMeasurement>();

                var angles = measurement.Measure(new MeasurementSettings(MeasurementType.AngleMeasurement));
                Assert.True(angles.HasObservation<IAngleObservation>());
                Assert.False(angles.HasObservation<IDistanceObservation>());

                var full = measurement.Measure(new MeasurementSettings(MeasurementType.AngleAndDistanceMeasurement));
                Assert.InRange(full.GetObservation<IDistanceObservation>().SlopeDistance, 7.4, 12.6);
            }
        }

        [Fact]
        public void CancelledMeasurementThrowsAndReturnsToReady()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var measurement = ts.Get<ISsiMeasurement>();
                var measure = Task.Run(() => measurement.Measure(new MeasurementSettings(MeasurementType.AngleAndDistanceMeasurement)));
                Assert.True(MockTotalStationSensor.WaitFor(() => measurement.MeasurementState == MeasurementState.Measuring));
                measurement.CancelMeasure();
                var error = Assert.Throws<AggregateException>(() => measure.Wait(5000));
                Assert.IsType<Brimeto.Ssi.OperationCanceledException>(error.InnerException);
                Assert.Equal(MeasurementState.Ready, measurement.MeasurementState);
            }
        }

        [Fact]
        public void AdvancedPrismInAutoModeIsSetAndLocks()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var targets = ts.Get<ISsiTargets>();
                ITarget changed = null;
                targets.TargetChanged += (s, e) => changed = e.Target;

                var prism = (IPrismAdvancedTarget)targets.CreateTarget(TargetType.PrismAdvanced);
                prism.WorkingMode = WorkingMode.Auto;
                targets.SetTarget(prism);
                Assert.Same(prism, changed);
                Assert.Same(prism, targets.GetTarget());
                Assert.True(MockTotalStationSensor.WaitFor(() => prism.State == TargetState.Locked));
            }
        }

        [Fact]
        public void TrackingAPrismStreamsObservations()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var tracking = ts.Get<ISsiTracking>();
                IObservationContainer observed = null;
                tracking.NewTrackingObservations += (s, e) => observed = e.GetMeasurement();

                tracking.StartTracking(TrackingMode.Fast);
                Assert.Equal(TrackingState.Tracking, tracking.TrackingState);
                Assert.True(MockTotalStationSensor.WaitFor(() => observed != null));
                Assert.InRange(observed.GetObservation<IDistanceObservation>().SlopeDistance, 100.0, 110.0);
                tracking.StopTracking();
                Assert.Equal(TrackingState.Stopped, tracking.TrackingState);

                var targets = ts.Get<ISsiTargets>();
                targets.SetTarget(targets.CreateTarget(TargetType.DirectReflex));
                Assert.Throws<TargetNotSupportedException>(() => tracking.StartTracking());
                Assert.Equal(TrackingState.Stopped, tracking.TrackingState);
            }
        }

        [Fact]
        public void SearchLocksAnAdvancedPrismOnly()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var search = ts.Get<ISsiSearch>();
                Assert.Throws<WorkingModeException>(() => search.Search(search.CreateParameter(SearchParameterType.RelativeAngles)));

                var targets = ts.Get<ISsiTargets>();
                var prism = (IPrismAdvancedTarget)targets.CreateTarget(TargetType.PrismAdvanced);
                prism.WorkingMode = WorkingMode.DirectReflex;
                targets.SetTarget(prism);
                search.Search(search.CreateParameter(SearchParameterType.HorizontalAngle));
                Assert.Equal(TargetState.Locked, prism.State);
                Assert.Equal(SearchState.SearchFinished, search.SearchState);
            }
        }

        [Fact]
        public void HorizontalSearchKeepsTheVerticalAngle()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var targets = ts.Get<ISsiTargets>();
                var prism = (IPrismAdvancedTarget)targets.CreateTarget(TargetType.PrismAdvanced);
                prism.WorkingMode = WorkingMode.DirectReflex;
                targets.SetTarget(prism);
                var idle = ts.Get<ISsiIdleAngles>();
                double vertical = idle.GetIdleAngles().VerticalAngle;

                var search = ts.Get<ISsiSearch>();
                search.Search(search.CreateParameter(SearchParameterType.HorizontalAngle));
                Assert.Equal(vertical, idle.GetIdleAngles().VerticalAngle, 3);
            }
        }

        [Fact]
        public void FaceIsReadAndChanged()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var face = ts.Get<ISsiFace>();
                Assert.Equal(InstrumentFace.Face1, face.GetFace());
                face.ChangeFace();
                Assert.Equal(InstrumentFace.Face2, face.GetFace());
            }
        }

        [Fact]
        public void IdleAnglesAreReadAndStreamed()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var idle = ts.Get<ISsiIdleAngles>();
                Assert.InRange(idle.GetIdleAngles().VerticalAngle, 1.5, 1.65);

                SphericalAngles? streamed = null;
                idle.IdleAnglesChanged += (s, e) => streamed = e.Angles;
                idle.StartStreamingIdleAngles();
                Assert.Equal(StreamingState.Started, idle.CurrentStreamingState);
                Assert.True(MockTotalStationSensor.WaitFor(() => streamed.HasValue));
                idle.StopStreamingIdleAngles();
                Assert.Equal(StreamingState.Stopped, idle.CurrentStreamingState);
            }
        }

        [Fact]
        public void TrackLightIsSwitched()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var light = ts.Get<ISsiTrackLight>();
                light.SetTrackLightState(TrackLightState.Off);
                Assert.Equal(TrackLightState.Off, light.GetTrackLightState());
            }
        }

        [Fact]
        public void ReticleBrightnessIsSetWithinItsRange()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var reticle = ts.Get<ISsiReticle>();
                reticle.SetReticleBrightness(40);
                Assert.Equal(40, reticle.GetReticleBrightness());
                Assert.Throws<ArgumentOutOfRangeException>(() => reticle.SetReticleBrightness(101));
                Assert.Equal(40, reticle.GetReticleBrightness());
            }
        }

        [Fact]
        public void ServoFocusTakesOnlyAPositiveDistance()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var focus = ts.Get<ISsiServoFocus>();
                focus.SetFocusDistance(25.0);
                Assert.Throws<ArgumentOutOfRangeException>(() => focus.SetFocusDistance(0.0));
            }
        }

        [Fact]
        public void StatusLightConfigurationIsSetAndRead()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var statusLight = ts.Get<ISsiStatusLight>();
                Assert.Equal(3, statusLight.GetStatusLightConfiguration().Count());

                var tracking = statusLight.CreateStatusLightConfiguration(StatusLightType.Tracking);
                statusLight.SetStatusLightConfiguration(new[] { tracking });
                Assert.Same(tracking, statusLight.GetStatusLightConfiguration().Single());
            }
        }

        [Fact]
        public void HorizontalAngleAdjustmentIsSetAndRead()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var adjustment = ts.Get<ISsiHorizontalAngleAdjustment>();
                adjustment.SetHorizontalAngleOffset(0.25);
                Assert.Equal(0.25, adjustment.GetHorizontalAngleOffset());
            }
        }

        [Fact]
        public void AutolockCalibrationRunsItsStepsAndGivesTheCollimationError()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var calibrations = ts.Get<ISsiCalibration>();
                var autolock = calibrations.GetCalibration(CalibrationTypeTotalStation.Autolock);
                var active = CalibrationType.None;
                calibrations.ActiveCalibrationTypeChanged += (s, e) => active = calibrations.ActiveCalibrationType;
                autolock.CalibrationStepChanged += (s, e) =>
                {
                    if (e.Step.State == CalibrationState.WaitingForConfirmation) e.Step.Confirm();
                };

                autolock.RunCalibrationBlocking(new ICalibrationParameter[0]);
                Assert.Equal(6, autolock.Steps.Count());
                Assert.True(autolock.Step6Results.HasCalibrationResult(CalibrationResultTypeTotalStation.CollimationError));
                Assert.Equal(InstrumentFace.Face2, ts.Get<ISsiFace>().GetFace());
                Assert.Equal(CalibrationType.None, calibrations.ActiveCalibrationType);
            }
        }

        [Fact]
        public void CancelledAutolockCalibrationThrowsAndEnds()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var calibrations = ts.Get<ISsiCalibration>();
                var autolock = calibrations.GetCalibration(CalibrationTypeTotalStation.Autolock);
                autolock.CalibrationStepChanged += (s, e) =>
                {
                    if (e.Step.State == CalibrationState.WaitingForConfirmation) e.Step.Cancel();
                };

                Assert.Throws<Brimeto.Ssi.OperationCanceledException>(() => autolock.RunCalibrationBlocking(new ICalibrationParameter[0]));
                Assert.Equal(CalibrationType.None, calibrations.ActiveCalibrationType);
                Assert.Equal(InstrumentFace.Face1, ts.Get<ISsiFace>().GetFace());
            }
        }
    }
}
