/*
 * Moves the instrument manually with joystick-style turns. CreateTurn builds a turn object capped
 * at the instrument's maximum joystick speed. StartJoystick converts a turn into an angle and a
 * velocity using the instrument's current face and sends them. StopJoystick stops the servo.
 * TurningState is set while each call runs, and finally blocks set it back to NotTurning whether
 * the call succeeds or fails.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Joystick;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
    internal class SsiJoystick : SsiJoystickBase
    {
        private readonly XSeriesSensorImpl _sensor;
        private TurningState _previousState;

        /// <summary>
        /// Contructor describing the xSeries scanner
        /// </summary>
        public SsiJoystick(XSeriesSensorImpl XSeriesSensorImpl)
        {
            _sensor = XSeriesSensorImpl;
        }
        
        /// <inheritdoc />
        public override IJoystickTurn CreateTurn(JoystickTurnType turnType)
        {
            switch (turnType)
            {
                case JoystickTurnType.VariableDirection:
                    // The maximum speed is queried from the instrument each time a turn is
                    // created.
                    return new JoystickTurnVariableDirection(_sensor.Instrument.MaximumJoystickSpeed());
                case JoystickTurnType.PresetDirection:
                    return new JoystickTurnPresetDirection(_sensor.Instrument.MaximumJoystickSpeed());
                default:
                    // Any enum value other than the two supported types is rejected.
                    throw new ArgumentOutOfRangeException(nameof(turnType), turnType, null);
            }
        }

        /// <inheritdoc />
        public override IEnumerable<JoystickTurnType> ListSupportedTurnTypes()
        {
            yield return JoystickTurnType.PresetDirection;
            yield return JoystickTurnType.VariableDirection;
        }

        /// <inheritdoc />
        public override void StartJoystick(IJoystickTurn turn)
        {
            if (turn == null)
            {
                throw new ArgumentNullException();
            }

            _sensor.CheckConnection();
            _sensor.CheckSensorBusy(false);

            // The current face is read from the instrument on every start and passed into the
            // mapping together with the turn.
            MapJoystickTurnToDirection(turn, _sensor.Instrument.IsInstrumentOnFace1(), out var angle,
                out var velocity);
            TurningState = TurningState.Turning;

            try
            {
                // The state changes to NotTurning as soon as StartJoystick returns, not when the
                // motion stops.
                _sensor.Instrument.StartJoystick(angle, velocity);
                TurningState = TurningState.NotTurning;
                _previousState = TurningState.NotTurning;
            }
            catch (Exception e)
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(), e, "Failed to start joystick.");
            }
            finally
            {
                // Both branches give NotTurning, so after every call, successful or failed, the
                // state reads NotTurning.
                TurningState = _previousState == TurningState.NotTurning
                    ? TurningState.NotTurning
                    : TurningState.NotTurning;
            }
        }

        /// <inheritdoc />
        public override void StopJoystick()
        {
            _sensor.CheckConnection();
            _sensor.CheckSensorBusy(false);

            try
            {
                // Stopping is set inside the try, so the finally resets it even if StopServo
                // throws.
                TurningState = TurningState.Stopping;
                _sensor.Instrument.StopServo();
                _previousState = TurningState.NotTurning;
            }
            catch (Exception e)
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(), e, "Failed to stop joystick.");
            }
            finally
            {
                TurningState = _previousState == TurningState.NotTurning
                    ? TurningState.NotTurning
                    : TurningState.NotTurning;
            }
        }
    }
}
