using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Joystick;

namespace Brimeto.Ssi.Driver.MockBase.Features
{
    /// <summary>
    /// MockBase implementation of target control. Use this in all derived classes for Target Control.
    /// </summary>
    public class SsiJoystick : SsiJoystickBase
    {
        private readonly MockSensorBase _sensor;

        /// <summary>
        /// Constructor for SsiJoystick.
        /// </summary>
        /// <param name="sensor">Sensor for which this Joystick was created.</param>
        public SsiJoystick(MockSensorBase sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc />
        public override IEnumerable<JoystickTurnType> ListSupportedTurnTypes()
        {
	        yield return JoystickTurnType.PresetDirection;
	        yield return JoystickTurnType.VariableDirection;
        }

        /// <inheritdoc />
        public override IJoystickTurn CreateTurn(JoystickTurnType turnType)
        {
            // Checked before the switch, so the default branch is reached only if
            // ListSupportedTurnTypes lists a type with no case below.
            if (!IsSupported(turnType))
                throw new ArgumentException("Unsupported turn type. Use ListSupportedTurnTypes() to get supported types.", "Turn type");

            switch (turnType)
            {
                case JoystickTurnType.VariableDirection:
                    // Both turn kinds start at a speed of 1.0.
                    return new JoystickTurnVariableDirection(1.0);
                case JoystickTurnType.PresetDirection:
                    return new JoystickTurnPresetDirection(1.0);
                default:
                    throw new ArgumentOutOfRangeException(turnType.ToString());
            }
        }

        /// <inheritdoc />
        public override void StartJoystick(IJoystickTurn turn)
        {
	        if (turn == null)
		        throw new ArgumentNullException(nameof(turn));
	        // Validation runs before the sensor error check, so a null or unsupported turn is
	        // reported even when the sensor is in error.
	        if (!IsSupported(turn.Type))
		        throw new ArgumentException("Given joystick turn is not supported.", nameof(turn));

            _sensor.ThrowSensorErrors();

            // Starting is set before the simulator call so observers see an in-between state; on
            // failure the state falls back to NotTurning and the exception is rethrown.
            try
            {
                TurningState = TurningState.Starting;
                SetTurn(turn);
            }
            catch
            {
                TurningState = TurningState.NotTurning;
                throw;
            }
            // Reached only when SetTurn returned without throwing.
            TurningState = TurningState.Turning;
        }

        /// <inheritdoc />
        public override void StopJoystick()
        {
            _sensor.ThrowSensorErrors();

            // If the simulator fails to stop, the state returns to Turning, assuming the turn
            // is still running.
            try
            {
                TurningState = TurningState.Stopping;
                _sensor.Simulator.StopJoystick();
                TurningState = TurningState.NotTurning;
            }
            catch
            {
                TurningState = TurningState.Turning;
                throw;
            }
        }

        private void SetTurn(IJoystickTurn turn)
        {
            switch (turn.Type)
            {
                case JoystickTurnType.PresetDirection:
                    var presetDirection = (IJoystickTurnPresetDirection) turn;
                    // Speed is scaled by 100 and truncated to an int, e.g. 1.0 becomes 100 and
                    // 0.457 becomes 45.
                    _sensor.Simulator.StartJoystick(presetDirection.Preset, (int) (presetDirection.Speed*100.0));
                    break;
                case JoystickTurnType.VariableDirection:
                    var variableDirection = (IJoystickTurnVariableDirection) turn;
                    _sensor.Simulator.StartJoystick(variableDirection.HorizontalSpeed, variableDirection.VerticalSpeed);
                    break;
            }
        }
    }
}
