/*
 * Turns the instrument to given horizontal and vertical angles. Only angle parameters are
 * supported, and there are no turn-to features. The parameter overload wraps its argument in
 * TurnToSettings. The settings overload checks the argument, claims the instrument busy flag,
 * sends the angles, and in finally resets TurnToState and releases the flag. CancelTurnTo sets a
 * flag that TurnTo reads once, before sending the turn command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
    internal class SsiServo : SsiServoBase
    {
        private readonly XSeriesSensorImpl _sensor;
        private bool _cancelRequest;

        /// <summary>
        /// Contructor describing the xSeries scanner
        /// </summary>
        public SsiServo(XSeriesSensorImpl sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc />
        public override ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType)
        {
            // Every feature type is rejected, which matches the empty list from
            // ListSupportedTurnToFeatureTypes.
            throw new ArgumentException("Turn to feature type is not supported.", nameof(turnToFeatureType));
        }

        /// <inheritdoc />
        public override void TurnTo(ITurnToParameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }

            TurnTo(new TurnToSettings(parameter));
        }

        /// <inheritdoc />
        public override void TurnTo(TurnToSettings turnToSettings)
        {
            // The flag is cleared at the start of every call, so a cancel issued before TurnTo
            // begins does not affect it.
            _cancelRequest = false;
            if (turnToSettings == null)
            {
                throw new ArgumentNullException(nameof(turnToSettings));
            }

            // The pattern match both checks the parameter kind and extracts the angle parameter.
            // Any other parameter kind is rejected.
            if (!(turnToSettings.Parameter is ITurnToParameterAngle angleParameter))
            {
                throw new ArgumentException("Unsupported ITurnToParameter.", nameof(turnToSettings));
            }

            _sensor.CheckConnection();
            // This call sits before the try, so if it throws, the release in finally does not run.
            _sensor.CheckSensorBusy(true);

            try
            {
                if (_cancelRequest)
                {
                    throw new OperationCanceledException("Operation has been canceled.");
                }

                TurnToState = TurnToState.Turning;

                _sensor.Instrument.TurnTo(
                    angleParameter.Angles.HorizontalAngle,
                    angleParameter.Angles.VerticalAngle);
            }
            finally
            {
                // There is no catch here, so instrument exceptions reach the caller directly after
                // state and busy are reset.
                TurnToState = TurnToState.NotTurning;
                _sensor.ReleaseInstrumentBusy();
            }
        }

        /// <inheritdoc />
        public override void CancelTurnTo()
        {
            _sensor.CheckConnection();
            _cancelRequest = true;
        }

        /// <inheritdoc />
        public override IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes()
        {
            yield return TurnToParameterType.Angle;
        }

        /// <inheritdoc />
        public override IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(
            TurnToParameterType turnToParameterType)
        {
            return Enumerable.Empty<TurnToFeatureType>();
        }
        
        /// <inheritdoc />
        public override ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType)
        {
            if (turnToParameterType != TurnToParameterType.Angle)
            {
                throw new ArgumentException("Unsupported turn to parameter.", nameof(turnToParameterType));
            }

            // Each call returns a new instance built with the fixed arguments 0, π, π and 2π.
            return new TurnToParameterAngle(
                0, Math.PI,
                Math.PI, 2 * Math.PI
            );
        }
    }
}
