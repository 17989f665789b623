using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace DeviceMessages
{
    /// <summary>
    /// The auto-lock calibration reset
    /// </summary>
    internal class AutolockCalibrationController : AutolockCalibrationReset
    {
        /// <summary>
        /// Held so each run can check the instrument connection, and read by the automatic step
        /// when it executes.
        /// </summary>
        private readonly InstrumentSensor sensor;

        private readonly SsiCalibrationBase calibrationBase;
        private readonly CalibrationRunner calibrationRunner;

        /// <summary>
        /// Initializes a new instance of the <see cref="AutolockCalibrationController"/> class.
        /// </summary>
        /// <param name="sensor">The sensor.</param>
        /// <param name="calibrationBase">The calibration base.</param>
        public AutolockCalibrationController(InstrumentSensor sensor, SsiCalibrationBase calibrationBase)
        {
            this.sensor = sensor;
            // The single automatic step ignores the parameters passed to it and only calls the
            // instrument's reset; runner and Steps both expose this one step.
            Step1ResetCalibration = new CalibrationStepAutomatic(AutomaticAction.ResetCalibration, calibrationParameters => this.sensor.Instrument.ClearError());
            // The runner is built after the step exists because it takes that step as its only
            // entry.
            this.calibrationRunner = new CalibrationRunner(OnCalibrationStepChanged, Step1ResetCalibration);
            this.calibrationBase = calibrationBase;
        }

        /// <summary>
        /// Lists the supported parameter types.
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // No parameter types are supported, so callers receive an empty sequence.
            yield break;
        }

        /// <summary>
        /// Lists the supported requirement types.
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            // No requirement types are supported; the sequence is always empty.
            yield break;
        }

        /// <summary>
        /// Gets the calibration requirement.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        /// <exception cref="System.NotSupportedException">Calibration requirement type is not supported</exception>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // Every requirement type throws, because none is listed as supported.
            throw new NotSupportedException("Calibration requirement type is not supported");
        }

        /// <summary>
        /// Gets the calibration requirement.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters are ignored, so this overload throws the same NotSupportedException.
            return GetCalibrationRequirement(type);
        }

        /// <summary>
        /// Creates the parameter.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        /// <exception cref="System.NotSupportedException">Calibration parameter type is not supported</exception>
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        /// <summary>
        /// Runs the calibration blocking.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <exception cref="Brimeto.Ssi.OperationCanceledException">Operation has been canceled.</exception>
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            InstrumentSensor sensor = this.sensor;
            // Checked before the active type is set, so a disconnected instrument leaves the
            // calibration state unchanged.
            sensor.CheckConnected();

            // Marks this calibration as active only for the duration of the run.
            calibrationBase.ActiveCalibrationType = Type;
            try
            {
                // parameters must not be null, since ToArray is called on it; an empty sequence is
                // accepted.
                if (calibrationRunner.RunSteps(parameters.ToArray()) == CalibrationState.CalibrationCanceled)
                {
                    // Cancellation is turned into an exception so a blocking caller cannot mistake
                    // it for success.
                    throw new Brimeto.Ssi.OperationCanceledException("Operation has been canceled.");
                }
            }
            finally
            {
                // Cleared in finally, so the active type is reset after success, cancellation or
                // any failure.
                calibrationBase.ActiveCalibrationType = CalibrationType.None;
            }
        }

        /// <summary>
        /// Ends the run calibration.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Gets the steps.
        /// </summary>
        /// <value>
        /// The steps.
        /// </value>
        public override IEnumerable<ICalibrationStep> Steps
        {
            get { return calibrationRunner.Steps; }
        }
    }
}
