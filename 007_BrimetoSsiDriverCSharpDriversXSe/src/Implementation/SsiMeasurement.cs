/*
 * Takes measurements along the instrument's current pointing direction. Two types are supported,
 * angle only and angle plus distance, and neither takes extra parameters. Measure reads the idle
 * angles, then either returns them as an angle observation or asks the instrument to measure at
 * them. In the second case it turns the numeric return code into exceptions, or into angle,
 * distance and optional tilt observations. MeasurementState and the instrument busy flag are held
 * during the call and released in finally. CancelMeasure reaches the instrument only while a
 * measurement is running.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
    /// <inheritdoc />
    internal class SsiMeasurement : SsiMeasurementBase
    {
        private readonly XSeriesSensorImpl _sensor;

        /// <summary>
        /// Contructor describing the xSeries scanner
        /// </summary>
        public SsiMeasurement(XSeriesSensorImpl sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc />
        public override IEnumerable<MeasurementType> ListSupportedMeasurementTypes()
        {
            yield return MeasurementType.AngleMeasurement;
            yield return MeasurementType.AngleAndDistanceMeasurement;
        }

        /// <inheritdoc />
        public override IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(
            MeasurementType measurementType)
        {
            // Because this is an iterator, the check and its exception happen when enumeration
            // starts, not when the method is called. Supported types yield an empty sequence.
            switch (measurementType)
            {
                case MeasurementType.AngleMeasurement:
                case MeasurementType.AngleAndDistanceMeasurement:
                    break;
                default:
                    throw new ArgumentException("Unsupported measurement type.", nameof(measurementType));
            }

            yield break;
        }


        /// <inheritdoc />
        public override IMeasurementParameter CreateMeasurementParameter(
            MeasurementParameterType measurementParameterType)
        {
            // No parameter types exist for this instrument, so every request is rejected.
            throw new ArgumentException("Unsupported measurement parameter type.",
                nameof(measurementParameterType));
        }

        /// <inheritdoc />
        public override IObservationContainer Measure(MeasurementSettings measurementSettings)
        {
            if (measurementSettings == null)
            {
                throw new ArgumentNullException(nameof(measurementSettings));
            }

            if (!IsSupported(measurementSettings.MeasurementType))
            {
                throw new ArgumentException("Unknown measurement type found.", nameof(measurementSettings));
            }

            _sensor.CheckConnection();
            // This call sits before the try, so if it throws, the ReleaseInstrumentBusy in finally
            // does not run.
            _sensor.CheckSensorBusy(true);

            try
            {
                MeasurementState = MeasurementState.Measuring;
                var observationList = new List<IObservation>();

                // The angles are read first so that the distance is measured along the current
                // direction and an empty read fails early.
                _sensor.Instrument.GetIdleAngles(
                    out var horAngle, out var verAngle, out bool anglesAvailable);
                var currentAngles = new SphericalAngles(horAngle, verAngle);

                if (currentAngles.IsEmpty)
                {
                    _sensor.LogAndThrowException(Logger.GetMethodName(),
                        new SensorException("Failed to read idle angles."));
                }

                if (measurementSettings.MeasurementType == MeasurementType.AngleMeasurement)
                {
                    observationList.Add(new AngleObservation(currentAngles));
                }
                else
                {
                    // On success, the result uses the angles returned in measurementInfo, not the
                    // idle angles passed in.
                    var retCode = _sensor.Instrument.Measure(currentAngles.HorizontalAngle, currentAngles.VerticalAngle,
                        out var measurementInfo);
                    // Code 3 means cancelled, 1001 failure, 1002 timeout and 0 success. Any other
                    // code becomes a generic SensorException. For example, 1002 raises
                    // OperationTimeoutException, which the catch below passes to
                    // LogAndThrowException.
                    switch (retCode)
                    {
                        case 3:
                            throw new OperationCanceledException("Measure angle and distance was canceled.");
                        case 1001:
                            throw new SensorException("Measure angle and distance failed.");
                        case 1002:
                            throw new OperationTimeoutException("A timeout occurred while measuring angle and distance.");
                        case 0:
                            // A success code without data prefers the instrument's own last error,
                            // if it has one, over the generic message.
                            if (measurementInfo == null)
                            {
                                var ssiException = _sensor.Instrument.GetLastError();
                                if (ssiException != null)
                                {
                                    throw ssiException;
                                }

                                throw new SensorException("Failed to measure angles and distance.");
                            }

                            // A NaN distance, or one at or below double.Epsilon such as 0.0,
                            // counts as no target.
                            if (double.IsNaN(measurementInfo.Distance) ||
                                measurementInfo.Distance <= double.Epsilon)
                            {
                                throw new NoTargetException("No distance could be retrieved");
                            }

                            observationList.Add(new AngleObservation(measurementInfo.HA, measurementInfo.VA));
                            observationList.Add(new DistanceObservation(measurementInfo.Distance));

                            // Tilt is added only when leveling data exists and its status is not
                            // none.
                            if (measurementInfo.Leveling != null &&
                                measurementInfo.Leveling.LevelingStatus != LevelingStatus.none)
                            {
                                observationList.Add(new TiltObservation(measurementInfo.Leveling.Trunnion,
                                    measurementInfo.Leveling.Sighting));
                                
                                if (measurementInfo.Leveling.LevelingStatus != LevelingStatus.ok)
                                {
                                    // A leveling status other than ok throws, but the exception
                                    // carries the angle, distance and tilt observations collected
                                    // so far.
                                    throw new InvalidMeasurementException(new ObservationContainer(observationList), true, false, false);
                                }
                            }

                            break;
                        default:
                            throw new SensorException($"Error: {retCode} occurs.");
                    }
                }

                return new ObservationContainer(observationList);
            }
            catch (Exception e)
            {
                // Every exception above, including the ones thrown inside the switch, goes through
                // LogAndThrowException.
                _sensor.LogAndThrowException(Logger.GetMethodName(), e);
            }
            finally
            {
                // Ready is restored even after CancelMeasure has set Canceled.
                MeasurementState = MeasurementState.Ready;
                _sensor.ReleaseInstrumentBusy();
            }

            // Reached only if LogAndThrowException returns instead of throwing.
            return new ObservationContainer(new List<IObservation>());
        }

        /// <inheritdoc />
        public override void CancelMeasure()
        {
            _sensor.CheckConnection();
            // A cancel outside Measuring is ignored. The Canceled state set here is later
            // overwritten with Ready by Measure's finally.
            if (MeasurementState == MeasurementState.Measuring)
            {
                MeasurementState = MeasurementState.Canceled;
                _sensor.Instrument.CancelMeasurement();
            }
        }
    }
}
