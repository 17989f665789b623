namespace DeviceMessages
{
	using System;
	using System.Collections.Generic;
	using Brimeto.Ssi;
	using Brimeto.Ssi.DriverCommon;
	using Brimeto.Ssi.DriverCommon.Interfaces.StatusLight;
	using Brimeto.Ssi.Interfaces.StatusLight;

	/// <summary>
	/// Implements the Xn+ nonprism total station status light.
	/// </summary>
	internal class SensorStatusLightDriver : SsiStatusLightBase
	{
		/// <summary>
		/// The sensor this status light will be accessible from.
		/// </summary>
		private readonly InstrumentSensor sensor;

		/// <summary>
		/// Initializes a new instance of the <see cref="SensorStatusLightDriver" /> class.
		/// </summary>
		/// <param name="sensor">The sensor this status light will be accessible from.</param>
		public SensorStatusLightDriver(InstrumentSensor sensor)
		{
			this.sensor = sensor;
		}

		/// <inheritdoc />
		public override IEnumerable<StatusLightType> ListSupportedStatusLightTypes()
		{
		    yield return StatusLightType.ImageBackground;
		}

		/// <inheritdoc />
		public override IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type)
		{
			if (!IsSupported(type))
			{
				throw new NotSupportedException($"Status light type {type} is not Supported");
			}

			// Uses the fixed value 100 and the On state, the same 100 the read path reports.
			return new StatusLightConfiguration(type, 100, StatusLightState.On, GetSupportedStates());
		}

		/// <summary>
		/// Gets the supported states.
		/// </summary>
		/// <returns>The supported states</returns>
		private static IEnumerable<StatusLightState> GetSupportedStates()
		{
		    yield return StatusLightState.Off;
		    yield return StatusLightState.On;
		    yield return StatusLightState.Slow;
		}

		/// <inheritdoc />
		public override IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration()
		{
		    // The body of an iterator runs only when enumerated, so nothing here, not even the
		    // connection check, happens until the caller iterates the result.
		    sensor.CheckConnected();
		    sensor.CommandBegin("GetStatusLightConfiguration");
		    // Starts as Off so the variable is definitely assigned even if the read fails.
		    IlluminationState state = IlluminationState.Off;
		    try
			{
				state = sensor.Instrument.GetState();
			}
			catch (Exception ex)
			{
				sensor.LogAndThrowException(Logger.GetMethodName("GetStatusLightConfiguration"), new SensorException("Failed to get status light configuration.", ex));
			}
			finally
			{
				// Runs on success and failure alike, pairing every CommandBegin with a CommandEnd.
				sensor.CommandEnd();
			}

            // Yielding after the finally means the command is ended before the caller sees the
            // configuration; a read failure is rethrown by LogAndThrowException before this line
            // is reached.
            yield return new StatusLightConfiguration(StatusLightType.ImageBackground, 100, ToStatusLightState(state), GetSupportedStates());
		}

		/// <inheritdoc />
		public override void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration)
		{
		    StatusLightType lightTypeImgBg = 0;
		    sensor.CheckConnected();
            sensor.CommandBegin("SetStatusLightConfiguration");
			try
			{
                // Each entry is written to the instrument as it is reached, so an unsupported
                // entry later in the sequence fails the call after earlier entries were already
                // applied.
                foreach (var lightConfig in statusLightConfiguration)
                {
                    lightTypeImgBg = lightConfig.LightType;
                    if (lightTypeImgBg != StatusLightType.ImageBackground)
                    {
                        // This is caught below and rethrown wrapped in a SensorException, not as
                        // NotSupportedException.
                        throw new NotSupportedException($"Status light type {lightConfig.LightType} is not Supported");
                    }

                    sensor.Instrument.SetState(ToIlluminationState(lightConfig.LightState));
                }
			}
			catch (Exception ex)
			{
				sensor.LogAndThrowException(Logger.GetMethodName("SetStatusLightConfiguration"), new SensorException("Failed to set status light configuration.", ex));
			}
			finally
			{
				sensor.CommandEnd();
			}
		}

		/// <summary>
		/// Off, On and Slow map to Off, On and Flashing; ToStatusLightState is the exact inverse.
		/// </summary>
		private static IlluminationState ToIlluminationState(StatusLightState state)
		{
			switch (state)
			{
			case StatusLightState.Off:
				return IlluminationState.Off;
			case StatusLightState.On:
				return IlluminationState.On;
			case StatusLightState.Slow:
				return IlluminationState.Flashing;
			default:
				throw new ArgumentOutOfRangeException("Unsupported status light state.");
			}
		}

		private static StatusLightState ToStatusLightState(IlluminationState state)
		{
			switch (state)
			{
			case IlluminationState.On:
				return StatusLightState.On;
			case IlluminationState.Off:
				return StatusLightState.Off;
			case IlluminationState.Flashing:
				return StatusLightState.Slow;
			default:
				throw new ArgumentOutOfRangeException("Unsupported illumination state");
			}
		}
	}
}
