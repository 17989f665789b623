/*
 * Describes and runs total-station observations. It advertises angle-only and angle-plus-distance
 * measurements with their precision parameters, and builds default parameters from the
 * instrument's standard deviations. Measure validates the settings, then calls the instrument
 * between CommandBegin and CommandEnd. CancelMeasure and Measure share the inherited
 * MeasurementState, so a cancel made during the instrument call makes Measure throw instead of
 * returning its result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace DeviceMessages
{
	internal class ObservationMeasurement : SsiMeasurementBase
	{
		private readonly InstrumentSensor instrumentSensor;

		internal ObservationMeasurement(InstrumentSensor sensor)
		{
			instrumentSensor = sensor;
		}

		public override IEnumerable<MeasurementType> ListSupportedMeasurementTypes()
		{
			yield return MeasurementType.AngleMeasurement;
			yield return MeasurementType.AngleAndDistanceMeasurement;
		}

		/// <summary>
		/// Because this is an iterator, an unsupported type throws only when enumeration starts,
		/// not when the method is called.
		/// </summary>
		public override IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(
			MeasurementType measurementType)
		{
			switch (measurementType)
			{
				case MeasurementType.AngleMeasurement:
					yield return MeasurementParameterType.DirectionalPrecision;
					break;
				case MeasurementType.AngleAndDistanceMeasurement:
					yield return MeasurementParameterType.DistancePrecision;
					yield return MeasurementParameterType.DirectionalPrecision;
					break;
				default:
					throw new ArgumentException("Unsupported measurement type.", "measurementType");
			}
		}

		public override IMeasurementParameter
			CreateMeasurementParameter(MeasurementParameterType measurementParameterType)
		{
			if (measurementParameterType == MeasurementParameterType.DistancePrecision)
			{
				// The default standard deviation is read from the instrument each time a parameter
				// is created.
				return new MeasurementParameterDistancePrecision(instrumentSensor.Instrument.GetStdDevDistance(), 0.0001, 0.1);
			}

			if (measurementParameterType == MeasurementParameterType.DirectionalPrecision)
			{
				return new MeasurementParameterDirectionalPrecision(instrumentSensor.Instrument.GetStdDevDirection(), 0.0, 0.1);
			}

			throw new ArgumentException("Unsupported measurement parameter type.", "measurementParameterType");
		}

		/// <summary>
		/// State is set to Canceled before the stop, so that Measure sees it once the instrument
		/// call returns and throws instead of returning the result.
		/// </summary>
		public override void CancelMeasure()
		{
			instrumentSensor.CheckConnected();
			MeasurementState = MeasurementState.Canceled;
			instrumentSensor.Instrument.StopMeasurement();
		}

		public override IObservationContainer Measure(MeasurementSettings measurementSettings)
		{
			if (measurementSettings == null)
			{
				throw new ArgumentNullException("measurementSettings");
			}

			switch (measurementSettings.MeasurementType)
			{
				case MeasurementType.AngleAndDistanceMeasurement:
				case MeasurementType.AngleMeasurement:
					break;
				default:
					throw new ArgumentException("Invalid measurement type.", "measurementSettings");
			}

			var enumerable = ListSupportedMeasurementParameterTypes(measurementSettings.MeasurementType);

			// Rejects any parameter that is not valid for the type, for example a
			// DistancePrecision parameter under AngleMeasurement; an empty parameter list passes.
			if (measurementSettings.MeasurementParameters.Any(p => !enumerable.Contains(p.Type)))
			{
				throw new ArgumentException(
					"Measurement settings contain parameters which are not in the list of supported types.",
					"measurementSettings");
			}

			// A target is required only when distance is measured; angle-only measurements proceed
			// without one.
			if (instrumentSensor.GetInterface<ISsiTargets>(InterfaceTypeTotalStation.Target).GetTarget() == null
				&& measurementSettings.MeasurementType == MeasurementType.AngleAndDistanceMeasurement)
			{
				throw new NoTargetConfiguredException();
			}

			var measurementParameterDistancePrecision
				= measurementSettings.MeasurementParameters.OfType<IMeasurementParameterDistancePrecision>()
					.FirstOrDefault();

			var measurementParameterDirectionalPrecision =
				measurementSettings.MeasurementParameters.OfType<IMeasurementParameterDirectionalPrecision>()
					.FirstOrDefault();

			// A missing parameter sends 0.0 as that standard deviation, and only the first
			// parameter of each kind is used.
			var num = measurementParameterDistancePrecision == null
				? 0.0
				: measurementParameterDistancePrecision.StandardDeviation;

			var num2 = measurementParameterDirectionalPrecision == null
				? 0.0
				: measurementParameterDirectionalPrecision.StandardDeviation;

			instrumentSensor.CommandBegin(nameof(Measure));
			try
			{
				MeasurementState = MeasurementState.Measuring;
				var result = instrumentSensor.Instrument.MeasureObservations(measurementSettings.MeasurementType == MeasurementType.AngleAndDistanceMeasurement, num,
					num2);
				// CancelMeasure sets this while the instrument call is running.
				if (MeasurementState == MeasurementState.Canceled)
				{
					throw new Brimeto.Ssi.OperationCanceledException("Measurement has been canceled");
				}

				return result;
			}
			catch (Exception exception)
			{
				// Errors, including the cancellation above, go to LogAndThrowException. The
				// finally block still ends the command and resets the state to Ready, so a later
				// Measure does not see the old Canceled state.
				instrumentSensor.LogAndThrowException(Logger.GetMethodName(nameof(Measure)), exception, string.Empty, string.Empty);
			}
			finally
			{
				instrumentSensor.CommandEnd();
				MeasurementState = MeasurementState.Ready;
			}

			// Reached only if LogAndThrowException returns without throwing, in which case callers
			// get null.
			return null;
		}
	}
}
