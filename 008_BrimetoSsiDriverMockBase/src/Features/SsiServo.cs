using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.Driver.MockBase.Features
{
  /// <summary>
  /// Represents the servo feature used by an MockBase sensor.
  /// </summary>
  public class SsiServo : SsiServoBase
  {
    private readonly MockSensorBase sensor;
    private bool cancelTurnTo;

    /// <summary>
    /// Instantiates a new instance of the
    /// <see cref="SsiServo"/> class.
    /// </summary>
    /// <param name="sensor">The sensor the servo feature is meant for.</param>
    public SsiServo(MockSensorBase sensor)
    {
      this.sensor = sensor;
    }

    /// <summary>
    /// Creates a turn to feature.
    /// </summary>
    /// <param name="turnToFeatureType">
    /// The type of the turn to feature to create.
    /// </param>
    /// <returns>
    /// The created turn to feature.
    /// </returns>
    public override ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType)
    {
      throw new ArgumentException("Turn to feature type is not supported.", "Turn to feature type");
    }

    /// <summary>
    /// Turn the instrument to the direction based on the given parameter.
    /// </summary>
    /// <param name="parameter">The turn to parameter.</param>
    public override void TurnTo(ITurnToParameter parameter)
    {
      if (parameter == null)
      {
        throw new ArgumentNullException("Parameter");
      }

      TurnTo(new TurnToSettings(parameter));
    }

    /// <summary>
    /// Turn the instrument to the direction based on the given parameter.
    /// </summary>
    /// <param name="turnToSettings">The turn to settings.</param>
    public override void TurnTo(TurnToSettings turnToSettings)
    {
      // The flag is reset before validation, so a cancel requested before this call is discarded.
      this.cancelTurnTo = false;

      if (turnToSettings == null)
      {
        throw new ArgumentNullException("Turn to settings.");
      }

      this.sensor.ThrowSensorErrors();

      try
      {
        this.TurnToState = TurnToState.Turning;

        var turnToParameter = turnToSettings.Parameter as ITurnToParameterAngle;
        // The wait gives CancelTurnTo a window; a cancel set during this delay aborts before the
        // simulator moves.
        MockSimulatorBase.WaitTimeOut(500);

        if (this.cancelTurnTo)
        {
          // Cancelling after the simulator has turned has no effect, since the flag is checked
          // only once.
          throw new OperationCanceledException("Operation has been canceled.");
        }

        if (turnToParameter != null)
        {
          this.sensor.Simulator.TurnTo(turnToParameter.Angles);
        }
        else
        {
          // Only angle parameters are handled; any other parameter type fails after the initial
          // delay has already elapsed.
          throw new ArgumentException("Unsupported ITurnToParameter.", "Turn to settings");
        }

        MockSimulatorBase.WaitTimeOut(200);
      }
      finally
      {
        // The state returns to NotTurning even when the turn is cancelled or throws, so callers never
        // see a stuck Turning.
        this.TurnToState = TurnToState.NotTurning;
      }
    }

    /// <summary>
    /// Cancels the active turn to
    /// command.
    /// </summary>
    public override void CancelTurnTo()
    {
      this.sensor.ThrowSensorErrors(true);

      // This flag is not synchronised; it is read by a TurnTo running on another thread.
      this.cancelTurnTo = true;
    }

    /// <summary>
    /// Lists the supported turn to parameter types.
    /// </summary>
    /// <returns>The list of supported turn to parameter types.</returns>
    public override IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes()
    {
      yield return TurnToParameterType.Angle;
    }

    /// <summary>
    /// Lists the supported turn to feature types.
    /// </summary>
    /// <param name="turnToParameterType">Type of the turn to parameter.</param>
    /// <returns>
    /// The IEnumerable with the turn to feature types.
    /// </returns>
    public override IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(
      TurnToParameterType turnToParameterType)
    {
      return Enumerable.Empty<TurnToFeatureType>();
    }

    /// <summary>
    /// Creates a <see cref="ITurnToParameter"/>
    /// of specified type for use in the turn to method
    /// of the servo interface.
    /// </summary>
    /// <param name="turnToParameterType">The type of the
    /// turn to parameter to create.</param>
    /// <returns>The turn to parameter of the specified type.
    /// </returns>
    public override ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType)
    {
      if (turnToParameterType != TurnToParameterType.Angle)
      {
        throw new ArgumentException("Unsupported turn to parameter.", "turn to parameter type");
      }

      // The arguments are passed as 0, pi, pi and 2*pi radians; their meaning depends on the
      // TurnToParameterAngle constructor.
      return new TurnToParameterAngle(0.0, Math.PI, Math.PI, Math.PI * 2.0);
    }
  }
}
