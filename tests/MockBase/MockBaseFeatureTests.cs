using System;
using System.Linq;
using System.Threading.Tasks;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Power;
using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Tests.MockTotalStation;
using Xunit;

namespace Brimeto.Tests.MockBase
{
    /// <summary>
    /// The simulated-driver base features (008), run through the simulated total station's sensor.
    /// </summary>
    public class MockBaseFeatureTests
    {
        [Fact]
        public void SensorPropertiesNameTheInstrument()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var properties = ts.Get<ISsiSensorProperties>();
                // The property is looked up by its interface type; the simulation reports a fixed
                // serial.
                Assert.Equal("0815", properties.GetProperty<ISensorSerialNumberProperty>().Value);
            }
        }

        [Fact]
        public void PowerSourceDrainsAndReportsChanges()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var power = ts.Get<ISsiPower>();
                IPowerSource reported = null;
                // The handler goes on before the wait, because the change is raised by the
                // simulation itself and not by any call here.
                power.CurrentPowerSourceChanged += (s, e) => reported = e.PowerSource;

                // Two internal batteries and no external supply.
                Assert.Equal(2, power.GetPowerSources<IInternalBattery>().Count());
                Assert.Empty(power.GetPowerSources<IExternalPower>());
                Assert.True(MockTotalStationSensor.WaitFor(() => reported != null));
                // After the change, the current source is a battery below full charge.
                Assert.True(((IBattery)power.CurrentPowerSource).Level < 100);
            }
        }

        [Fact]
        public void WeatherCorrectionsAreRead()
        {
            using (var ts = new MockTotalStationSensor())
            {
                Assert.InRange(ts.Get<ISsiTemperature>().GetTemperature(), 19.0, 21.0);
                Assert.InRange(ts.Get<ISsiPressure>().GetPressure(), 950.0, 1050.0);
                // Exact comparison: the simulation hands back this constant unchanged.
                Assert.Equal(80.123, ts.Get<ISsiPpmCorrectionParameter>().CarrierWaveLength);
            }
        }

        [Fact]
        public void TiltIsReadAndStreamed()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var tilt = ts.Get<ISsiTilt>();
                // The state of a fresh reading is one the interface itself supports.
                Assert.True(tilt.IsSupported(tilt.GetTilt().State));

                LevelTilt streamed = null;
                tilt.TiltChanged += (s, e) => streamed = e.Tilt;
                tilt.StartStreamingTiltValues();
                Assert.Equal(StreamingState.Started, tilt.StreamingState);
                Assert.True(MockTotalStationSensor.WaitFor(() => streamed != null));
                tilt.StopStreamingTiltValues();
                Assert.Equal(StreamingState.Stopped, tilt.StreamingState);
            }
        }

        [Fact]
        public void TiltCompensatorSwitchesOnAndOff()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var compensator = ts.Get<ISsiTiltCompensator>();
                compensator.EnableCompensator();
                Assert.True(compensator.IsCompensatorEnabled);
                compensator.DisableCompensator();
                Assert.False(compensator.IsCompensatorEnabled);
            }
        }

        [Fact]
        public void ServoTurnsToAnglesAndCanBeCancelled()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var servo = ts.Get<ISsiServo>();
                var parameter = (ITurnToParameterAngle)servo.CreateTurnToParameter(TurnToParameterType.Angle);
                parameter.Angles = new SphericalAngles(0.3, 1.4);
                servo.TurnTo(parameter);
                // TurnTo blocks until the turn ends, so the idle angles already show the target to
                // three decimals.
                var reached = ts.Get<ISsiIdleAngles>().GetIdleAngles();
                Assert.Equal(0.3, reached.HorizontalAngle, 3);
                Assert.Equal(1.4, reached.VerticalAngle, 3);
                Assert.Equal(TurnToState.NotTurning, servo.TurnToState);

                // TurnTo blocks, so the second turn runs on a task. Even to the angles already
                // reached it enters Turning, which leaves a turn to cancel.
                var turn = Task.Run(() => servo.TurnTo(parameter));
                Assert.True(MockTotalStationSensor.WaitFor(() => servo.TurnToState == TurnToState.Turning));
                servo.CancelTurnTo();
                // Task.Wait wraps the failure in AggregateException; the inner one is the
                // library's own cancel exception, not the framework's.
                var error = Assert.Throws<AggregateException>(() => turn.Wait(5000));
                Assert.IsType<Brimeto.Ssi.OperationCanceledException>(error.InnerException);
            }
        }

        [Fact]
        public void JoystickTurnsByPresetAndVariableDirection()
        {
            using (var ts = new MockTotalStationSensor())
            {
                var joystick = ts.Get<ISsiJoystick>();
                var angles = ts.Get<ISsiIdleAngles>();

                var preset = (IJoystickTurnPresetDirection)joystick.CreateTurn(JoystickTurnType.PresetDirection);
                preset.Preset = DirectionPreset.Right;
                var before = angles.GetIdleAngles();
                joystick.StartJoystick(preset);
                Assert.Equal(TurningState.Turning, joystick.TurningState);
                // This is only a 1.2 second pause: the condition never holds and the result is
                // ignored. Over that time the horizontal angle gains more than 0.1.
                MockTotalStationSensor.WaitFor(() => false, 1200);
                joystick.StopJoystick();
                Assert.True(angles.GetIdleAngles().HorizontalAngle > before.HorizontalAngle + 0.1);

                var variable = (IJoystickTurnVariableDirection)joystick.CreateTurn(JoystickTurnType.VariableDirection);
                variable.HorizontalSpeed = 0;
                // A negative vertical speed lowers the vertical angle, by more than 0.05 over the
                // same pause.
                variable.VerticalSpeed = -0.1;
                before = angles.GetIdleAngles();
                joystick.StartJoystick(variable);
                MockTotalStationSensor.WaitFor(() => false, 1200);
                joystick.StopJoystick();
                Assert.True(angles.GetIdleAngles().VerticalAngle < before.VerticalAngle - 0.05);
            }
        }

        [Fact]
        public void ConnectionRulesAreKept()
        {
            using (var ts = new MockTotalStationSensor(connect: false))
            {
                // Before connecting, fetching any feature throws.
                Assert.Throws<NotConnectedException>(() => ts.Get<ISsiTilt>());

                // Connect blocks, so it runs on a task and the cancel comes from the test thread
                // once the state is Connecting.
                var connect = Task.Run(() => ts.Sensor.Connect(new ConnectionSettings(ConnectionType.Udp)));
                Assert.True(MockTotalStationSensor.WaitFor(() => ts.Sensor.ConnectionState == ConnectionState.Connecting));
                ts.Sensor.CancelConnect();
                var error = Assert.Throws<AggregateException>(() => connect.Wait(5000));
                Assert.IsType<Brimeto.Ssi.OperationCanceledException>(error.InnerException);
                // A cancelled connect falls back to Disconnected, and connecting again is then
                // allowed.
                Assert.Equal(ConnectionState.Disconnected, ts.Sensor.ConnectionState);

                ts.Sensor.Connect(new ConnectionSettings(ConnectionType.Udp));
                // A second connect while connected throws rather than reconnecting.
                Assert.Throws<AlreadyConnectedException>(() => ts.Sensor.Connect(new ConnectionSettings(ConnectionType.Udp)));
                Assert.NotNull(ts.Get<ISsiTilt>());
            }
        }
    }
}
