/*
 * Runs a simulated measurement on the mock sensor. Measure checks sensor errors, marks the state
 * Measuring, then checks the measurement type, the parameters and, for angle-and-distance, a
 * configured target. It pauses between steps to mimic a busy instrument and tests a cancel flag
 * after each pause before asking the simulator for the observation. CancelMeasure sets that flag
 * while a measurement runs, and Measure throws a cancel exception once its state is back to Ready.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Driver.MockBase;
using Brimeto.Ssi.Driver.MockTotalStation;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using OperationCanceledException = Brimeto.Ssi.OperationCanceledException;

namespace Adapters
{
    internal class SensorMeasurement : SsiMeasurementBase
    {
        private readonly MockSensor _sensor;
        /// <summary>
        /// Set by CancelMeasure and read by Measure after each pause; Measure clears it at its
        /// start, so a cancel from an earlier run does not carry over.
        /// </summary>
        private bool _cancel;

        public SensorMeasurement(MockSensor sensor)
        {
            _sensor = sensor;
        }

        public override IEnumerable<MeasurementType> ListSupportedMeasurementTypes()
        {
            yield return MeasurementType.AngleMeasurement;
            yield return MeasurementType.AngleAndDistanceMeasurement;
        }

        /// <summary>
        /// Being an iterator, the type check runs only when the result is enumerated, not at call
        /// time; for both supported types the sequence is empty, so the sensor accepts no
        /// measurement parameters.
        /// </summary>
        public override IEnumerable<MeasurementParameterType>
        ListSupportedMeasurementParameterTypes(MeasurementType measurementType)
        {
            switch (measurementType)
            {
                case MeasurementType.AngleAndDistanceMeasurement:
                case MeasurementType.AngleMeasurement:
                    break;
                default:
                    throw new ArgumentException("Unsupported measurement type.", nameof(measurementType));
            }

            yield break;
        }

        public override IMeasurementParameter
        CreateMeasurementParameter(MeasurementParameterType measurementParameterType)
        {
            // Every parameter type is rejected, in line with the empty parameter lists above.
            throw new ArgumentException("Unsupported measurement parameter type.", nameof(measurementParameterType));
        }

        public override IObservationContainer Measure(MeasurementSettings measurementSettings)
        {
            if (measurementSettings == null)
            {
                throw new ArgumentNullException("Measurement settings");
            }
            // This check sits outside the try, so a sensor error leaves MeasurementState unchanged
            // instead of resetting it to Ready.
            _sensor.ThrowSensorErrors();

            IObservationContainer observation;
            try
            {
                #region check parameter
                _cancel = false;
                MeasurementState = MeasurementState.Measuring;
                if (!IsSupported(measurementSettings.MeasurementType))
                {
                    throw new
                        ArgumentException("Unknown measurement type found.", "Measurement settings");
                }

                MockSimulatorBase.WaitTimeOut(100); // simulate busy
                if (_cancel)
                {
                    throw new OperationCanceledException("Measurement Canceled");
                }
                // All supported measurement parameter types of the sensor.
                var allSupportedMeasurementParameterTypes =
                    ListSupportedMeasurementParameterTypes(measurementSettings.MeasurementType);

                /// Parameter validation
                var result =
                    measurementSettings.MeasurementParameters.Any(p => !allSupportedMeasurementParameterTypes.Contains(p.Type));

                MockSimulatorBase.WaitTimeOut(100); // simulate busy
                if (_cancel)
                {
                    throw new OperationCanceledException("Measurement Canceled");
                }
                // Because the supported list is empty, settings with even one parameter make Any
                // return true and fail here, while an empty parameter list passes; a cancel found
                // during the pause just before wins over this error.
                if (result)
                {
                    throw new ArgumentException("Measurement settings contain parameters which are not in the list of supported types.", "measurementSettings");
                }
                #endregion//parameter

                MockSimulatorBase.WaitTimeOut(100); // simulate busy
                if (_cancel)
                {
                    throw new OperationCanceledException("Measurement Canceled");
                }
                #region check target configured
                // Get a target instance.
                var target = _sensor.GetInterface<ISsiTargets>(InterfaceTypeTotalStation.Target);

                // Test to see if the result will fail because the a target must be configured.
                if (measurementSettings.MeasurementType == MeasurementType.AngleAndDistanceMeasurement)
                {
                    // Only AngleAndDistanceMeasurement needs a configured target; AngleMeasurement measures without one.
                    if (target.GetTarget() is null)
                    {
                        throw new NoTargetConfiguredException("The desired measurement type requires a target.");
                    }
                }
                #endregion//target configured

                MockSimulatorBase.WaitTimeOut(100); // simulate busy
                if (_cancel)
                {
                    throw new OperationCanceledException("Measurement Canceled");
                }
                // A cancel that arrives while the simulator measures is not tested here; the flag
                // test after the finally block catches it.
                observation = _sensor.Simulator.Measure(measurementSettings);
            }
            finally
            {
                // Runs on every exit, including errors and cancels, so the state never stays
                // Measuring; this overwrites a Canceled state with Ready.
                MeasurementState = MeasurementState.Ready;
            }
            // The state is Ready by now, but a cancel set during the last step still discards the
            // observation and throws.
            if (_cancel)
            {
                throw new OperationCanceledException("Measurement Canceled");
            }
            return observation;
        }
        /// <summary>
        /// Takes effect only while a measurement runs; called before Measure starts or after it
        /// ends, it changes neither the state nor the flag, apart from the sensor error check.
        /// </summary>
        public override void CancelMeasure()
        {
            _sensor.ThrowSensorErrors(true);

            if (MeasurementState == MeasurementState.Measuring)
            {
                MeasurementState = MeasurementState.Canceled;
                _cancel = true;
            }
        }
    }
}
