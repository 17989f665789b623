/*
 * Drives turn-to moves on the instrument held by a shared InstrumentSensor, supporting angle,
 * horizontal-angle and vertical-angle parameters and no turn-to features. Both TurnTo overloads
 * validate their input and funnel into DoTurnTo, which brackets the instrument call with
 * CommandBegin and CommandEnd and keeps TurnToState at Turning only while the call runs.
 * CreateTurnToParameter builds the parameter objects, seeding the angle and vertical ones with the
 * instrument's VerticalSpeed, F1PositionLimit, F2PositionLimit and FullCircle. CancelTurnTo checks
 * the connection and stops positioning, and SetState lets other code in the assembly set
 * TurnToState directly.
 */
namespace DeviceMessages
{
    using System;
    using System.Collections.Generic;
    using Brimeto.Ssi;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
    using Brimeto.Ssi.Interfaces.Servo;
    internal class ServoDriver : SsiServoBase
    {
        private readonly InstrumentSensor sensor;

        public ServoDriver(InstrumentSensor sensor)
        {
            this.sensor = sensor;
        }

        public override ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType)
        {
            // Every feature type is rejected, which matches ListSupportedTurnToFeatureTypes
            // yielding nothing.
            throw new ArgumentException("CreateTurnToFeature is not supported.", "turnToFeatureType");
        }

        public override ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType)
        {
            switch (turnToParameterType)
            {
                case TurnToParameterType.Angle:
                    // The speed, limits and full-circle value are read from the instrument when
                    // the parameter is created.
                    return new Brimeto.Ssi.DriverCommon.Interfaces.Servo.TurnToParameterAngle(this.sensor.Instrument.VerticalSpeed, this.sensor.Instrument.F1PositionLimit, this.sensor.Instrument.F2PositionLimit, this.sensor.Instrument.FullCircle);

                case TurnToParameterType.HorizontalAngle:
                    // The horizontal-angle parameter is created without any instrument values.
                    return new Brimeto.Ssi.DriverCommon.Interfaces.Servo.TurnToParameterHorizontalAngle();

                case TurnToParameterType.VerticalAngle:
                    return new Brimeto.Ssi.DriverCommon.Interfaces.Servo.TurnToParameterVerticalAngle(this.sensor.Instrument.VerticalSpeed, this.sensor.Instrument.F1PositionLimit, this.sensor.Instrument.F2PositionLimit, this.sensor.Instrument.FullCircle);
            }
            // Reached for any type other than the three handled above, which are exactly the ones
            // ListSupportedTurnToParameterTypes yields.
            throw new ArgumentException("Unknown parameter type.", "turnToParameterType");
        }

        private void DoTurnTo(ITurnToParameter parameter)
        {
            TurnToParameterType turnToParameterType;
            // CommandEnd in the finally block pairs with this call, so it runs whether the move
            // succeeds or throws.
            this.sensor.CommandBegin("TurnTo");
            try
            {
                // Set inside the try so that the finally block resets the state to NotTurning even
                // when the move fails.
                base.TurnToState = TurnToState.Turning;
                turnToParameterType = parameter.Type;
                switch (turnToParameterType)
                {
                    case TurnToParameterType.Angle:
                        // Each cast assumes parameter.Type matches the object's interface; a
                        // mismatch throws InvalidCastException, which the catch below hands to
                        // LogAndThrowException.
                        this.sensor.Instrument.MoveToAngles(((ITurnToParameterAngle)parameter).Angles);
                        break;

                    case TurnToParameterType.HorizontalAngle:
                        this.sensor.Instrument.SetHorizontalAngle(((ITurnToParameterHorizontalAngle)parameter).HorizontalAngle);
                        break;

                    case TurnToParameterType.VerticalAngle:
                        this.sensor.Instrument.SetVerticalAngle(((ITurnToParameterVerticalAngle)parameter).VerticalAngle);
                        break;

                    default:
                        // This exception is also caught below and passed to LogAndThrowException
                        // before the state is reset.
                        throw new ArgumentException("Unsupported ITurnToParameter.", "parameter");
                }
            }
            catch (Exception exception)
            {
                this.sensor.LogAndThrowException(Logger.GetMethodName("DoTurnTo"), exception, "", new object[] { "" });
            }
            finally
            {
                base.TurnToState = TurnToState.NotTurning;
                this.sensor.CommandEnd();
            }
        }

        public override void CancelTurnTo()
        {
            // Unlike DoTurnTo, cancelling does not call CommandBegin or CommandEnd and does not
            // change TurnToState.
            this.sensor.CheckConnected();
            this.sensor.Instrument.StopPositioning();
        }

        public override IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType)
        {
            // An empty sequence for every parameter type, since no turn-to features are supported.
            yield break;
        }

        public override IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes()
        {
            yield return TurnToParameterType.Angle;
            yield return TurnToParameterType.HorizontalAngle;
            yield return TurnToParameterType.VerticalAngle;
        }

        internal void SetState(TurnToState state)
        {
            // Changes only the reported state; no instrument command is sent.
            base.TurnToState = state;
        }

        public override void TurnTo(ITurnToParameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException("parameter");
            }
            this.DoTurnTo(parameter);
        }

        public override void TurnTo(TurnToSettings turnToSettings)
        {
            if (turnToSettings == null)
            {
                throw new ArgumentNullException("turnToSettings");
            }
            ITurnToParameter parameter = turnToSettings.Parameter;
            if (parameter == null)
            {
                // A settings object without a parameter raises ArgumentException naming
                // turnToSettings, not ArgumentNullException.
                throw new ArgumentException("Unsupported ITurnToParameter.", "turnToSettings");
            }
            this.DoTurnTo(parameter);
        }
    }
}
