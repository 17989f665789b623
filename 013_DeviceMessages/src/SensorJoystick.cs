/*
 * Adapts an instrument sensor to the joystick interface: it reports two turn types, builds turn
 * objects that carry the instrument's speed limit, starts a turn by mapping it to right and up
 * speeds, and stops it. StartJoystick and StopJoystick wrap their instrument calls in CommandBegin
 * and CommandEnd and set the inherited TurningState on success and on failure. StopJoystick reads
 * the state left by StartJoystick or SetTurningState to choose between a waiting stop and a plain
 * stop.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Joystick;

namespace DeviceMessages
{
    class SensorJoystick : SsiJoystickBase
    {
        /// <summary>
        /// Supplies the instrument used for speed limits, face checks and motion commands.
        /// </summary>
        private readonly InstrumentSensor _sensor;

        public SensorJoystick(InstrumentSensor sensor)
        {
            _sensor = sensor;
        }

        /// <summary>Lists the supported turn types</summary>
        public override IEnumerable<JoystickTurnType> ListSupportedTurnTypes()
        {
            yield return JoystickTurnType.PresetDirection;
            yield return JoystickTurnType.VariableDirection;
        }

        public override IJoystickTurn CreateTurn(JoystickTurnType turnType)
        {
            if (!IsSupported(turnType))
            {
                throw new ArgumentException(@"Unsupported turn type. Use ListAllTurnTypes() to get supported types.", "turnType");
            }

            // Both turn kinds take the instrument's JoystickHaSpeedLimit as read at creation time.
            switch (turnType)
            {
                case JoystickTurnType.VariableDirection:
                    return new JoystickTurnVariableDirection(_sensor.Instrument.JoystickHaSpeedLimit);
                case JoystickTurnType.PresetDirection:
                    return new JoystickTurnPresetDirection(_sensor.Instrument.JoystickHaSpeedLimit);
            }

            // Reached only if IsSupported accepts a type that the switch does not handle.
            throw new ArgumentOutOfRangeException(turnType.ToString());
        }

        public override void StartJoystick(IJoystickTurn turn)
        {
            // Validation runs before CommandBegin, so rejected arguments never open a command.
            if (turn == null)
            {
                throw new ArgumentNullException("turn");
            }
            if (!IsSupported(turn.Type))
            {
                throw new ArgumentException("Unsupported turn parameter", "turn");
            }

            _sensor.CommandBegin("StartJoystick");
            try
            {
                double rightTurn, upTurn;
                // The face matters, because the same turn can map to different right and up values
                // depending on IsOnFace1.
                MapJoystickTurnToDirection(turn, _sensor.Instrument.IsOnFace1(), out rightTurn, out upTurn);

                // set joystick topturning state:
                // "Joystick topturning in progress." in case when enters "+Joy/" TPS_Turn() 
                TurningState = TurningState.Turning;

                _sensor.Instrument.SetSpeed(rightTurn, upTurn);

                // After a successful start the state is NotAllowed, which StopJoystick later
                // treats as not Ready and so sends the full joystick stop to the instrument.
                TurningState = TurningState.NotAllowed;
            }
            catch (NotConnectedException ex)
            {
                // A lost connection leaves NotAllowed, so the next StopJoystick sends the waiting
                // stop.
                TurningState = TurningState.NotAllowed;
                _sensor.LogAndThrowException(Logger.GetMethodName(), ex, String.Empty, String.Empty);
            }
            catch (Exception ex)
            {
                // Any other failure leaves NotTurning, so the next StopJoystick sends the plain
                // stop.
                TurningState = TurningState.NotTurning;
                _sensor.LogAndThrowException(Logger.GetMethodName(), ex, String.Empty, String.Empty);
            }
            finally
            {
                // Pairs CommandEnd with CommandBegin even when an exception is passed on.
                _sensor.CommandEnd();
            }
        }

        /// <summary>
        /// Lets code in the same assembly set the state that decides which stop StopJoystick sends
        /// next.
        /// </summary>
        internal void SetTurningState(TurningState state)
        {
            TurningState = state;
        }

        public override void StopJoystick()
        {
            // This runs before CommandBegin and outside the try, so anything it throws skips the
            // state changes and CommandEnd below.
            _sensor.CheckConnected();

            _sensor.CommandBegin("StopJoystick");

            try
            {
                // The state is captured before the next line overwrites it. After a successful
                // start it is NotAllowed, which gives true and StopJoystickTurnAndWait; if it is
                // NotTurning, this gives false and StopJoystickTurn.
                bool wasNotReadyState = TurningState != TurningState.NotTurning;
                //set "Joystick turning in progress." state here, to be able receive result 
                //"Joystick turning is in progress."
                TurningState = TurningState.Turning;

                // Any state other than Ready (TopTurning, NotAllowed, InProgress) sends a full
                // joystick stop; only Ready sends the stop without waiting for it to complete.
                if (wasNotReadyState)
                {
                    _sensor.Instrument.StopJoystickTurnAndWait();
                }
                else
                {
                    _sensor.Instrument.StopJoystickTurn();
                }

                TurningState = TurningState.NotTurning;
            }
            catch (NotConnectedException ex)
            {
                TurningState = TurningState.NotTurning;
                _sensor.LogAndThrowException(Logger.GetMethodName(), ex, String.Empty, String.Empty);
            }
            catch (Exception ex)
            {
                // Non-connection failures leave NotAllowed, so a retried stop uses the waiting
                // form.
                TurningState = TurningState.NotAllowed;
                _sensor.LogAndThrowException(Logger.GetMethodName(), ex, String.Empty, String.Empty);
            }
            finally
            {
                _sensor.CommandEnd();
            }
        }
    }
}
