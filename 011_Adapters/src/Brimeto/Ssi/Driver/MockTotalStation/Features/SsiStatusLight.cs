/*
 * Simulates the status lights of a mock sensor with three supported light types, each given a
 * default configuration at construction. Reads and writes first let the parent sensor throw any
 * simulated errors and then call WaitTimeOut with 100. Only after that do they return or replace
 * the stored configuration sequence, so a throwing sensor leaves the stored value unchanged.
 */
namespace Brimeto.Ssi.Driver.MockTotalStation.Features
{
	using System;
	using System.Collections.Generic;
	using Brimeto.Ssi.Driver.MockBase;
	using Brimeto.Ssi.DriverCommon.Interfaces.StatusLight;
	using Brimeto.Ssi.Interfaces.StatusLight;

	public class SsiStatusLight : SsiStatusLightBase
	{
		/// <summary>
		/// Holds a lazy iterator until a set replaces it, so each enumeration of the default builds
		/// new configuration objects and edits to enumerated objects are not kept.
		/// </summary>
		private IEnumerable<IStatusLightConfiguration> _statusLightConfiguration;

		private readonly MockSensor _parentSensor; // this is a total station

		public SsiStatusLight(MockSensor sensor)
		{
			_parentSensor = sensor;
			this._statusLightConfiguration = CreateStatusLightConfigs();
		}

		private IEnumerable<IStatusLightConfiguration> CreateStatusLightConfigs()
		{
			yield return new StatusLightConfiguration(StatusLightType.Battery, 100, StatusLightState.Off, GetStatusLightState());
			yield return new StatusLightConfiguration(StatusLightType.Measuring, 100, StatusLightState.Off, GetStatusLightState());
			yield return new StatusLightConfiguration(StatusLightType.Tracking, 100, StatusLightState.Off, GetStatusLightState());
		}

		/// <inheritdoc />
		public override IEnumerable<StatusLightType> ListSupportedStatusLightTypes()
		{
			yield return StatusLightType.Battery;
			yield return StatusLightType.Measuring;
			yield return StatusLightType.Tracking;
		}

		/// <inheritdoc />
		public override IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type)
		{
			// Unsupported types throw ArgumentException naming the parameter, before any
			// configuration is built.
			if (!IsSupported(type))
			{
				throw new ArgumentException(string.Format("StatusLightType {0} is not supported", type), "type");
			}

			// A created configuration starts Off, while the defaults built at construction start
			// Off.
			return new StatusLightConfiguration(type, 100, StatusLightState.Off, GetStatusLightState());
		}

		/// <inheritdoc />
		public override IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration()
		{
			_parentSensor.ThrowSensorErrors();
			// TotalMilliseconds of a 100 ms span is 100.0, which the cast turns into 100.
			MockSimulatorBase.WaitTimeOut((int)TimeSpan.FromMilliseconds(100).TotalMilliseconds);
			return this._statusLightConfiguration;
		}

		/// <inheritdoc />
		public override void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration)
		{
			_parentSensor.ThrowSensorErrors();
			MockSimulatorBase.WaitTimeOut((int)TimeSpan.FromMilliseconds(100).TotalMilliseconds);
			// Stores the caller's sequence reference with no copy or check, so null or unsupported
			// types are accepted.
			this._statusLightConfiguration = statusLightConfiguration;
		}

		/// <summary>
		/// Yields four states in a fixed order, Off twice, then On and Slow, and each configuration
		/// built here gets its own instance of this sequence.
		/// </summary>
		private static IEnumerable<StatusLightState> GetStatusLightState()
		{
			yield return StatusLightState.Off;
			yield return StatusLightState.Off;
			yield return StatusLightState.On;
			yield return StatusLightState.Slow;
		}
	}
}
