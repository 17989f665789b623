using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace DeviceMessages
{
    /// <summary>
    /// Performs an Autolock Calibration.
    /// </summary>
    internal class PrismAutolockCalibration : Brimeto.Ssi.Interfaces.TotalStation.Calibration.AutolockCalibrationAutomatic
    {
        #region Fields
        private readonly InstrumentSensor _sensor;
        private readonly SsiCalibrationBase _calibrationBase;
        private readonly CalibrationRunner _calibrationsRunner;
        private TrackerCollimationErrorCalcCompleteEvent _actualStatus;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sensor">Sensor</param>
        /// <param name="calibrationBase">SsiCalibrationBase</param>
        public PrismAutolockCalibration(InstrumentSensor sensor, SsiCalibrationBase calibrationBase)
        {
            _sensor = sensor;
            _calibrationBase = calibrationBase;

            // The autolock work happens in this silent step, so its cancel action is the
            // instrument's autolock cancel.
            var step2 = new CalibrationStepAutomatic(AutomaticAction.Silent, OnChangeYieldErrorIgnoreWarning);
            step2.SetCancelAction(_sensor.Instrument.StopTrackerCollimationErrorCalc);

            // The first step does nothing with its parameters; it only holds the sequence until
            // the caller moves on from aiming at the target.
            Step1AimToTarget = new CalibrationStepAutomatic(AutomaticAction.WaitForStep, new Action<IEnumerable<ICalibrationParameter>>(_ => { /* NOP */  }));
            Step2AutlockCalibration = step2;
            Step3Results = new CalibrationStepResult(GetResults);

            // The runner executes the steps in this order, so the results step can rely on the
            // status captured by step two.
            _calibrationsRunner = new CalibrationRunner(OnCalibrationStepChanged,
                Step1AimToTarget,
                Step2AutlockCalibration,
                Step3Results);
        }
        #endregion

        #region Private methods
        private void OnChangeYieldErrorIgnoreWarning(IEnumerable<ICalibrationParameter> calibrationParameters)
        {
            bool ignore = false;
            // Only the first ignore-warning parameter counts; with none supplied, warnings are not
            // ignored.
            var calibrationParameterIgnoreWarning = calibrationParameters.OfType<ICalibrationParameterIgnoreWarning>().FirstOrDefault();
            if (calibrationParameterIgnoreWarning != null)
            {
                ignore = calibrationParameterIgnoreWarning.Ignore;
            }

            var autlockStatus = _sensor.Instrument.CalculateTrackerCollimationError();
            // Kept for GetResults and for the angles saved after the runner finishes, so both read
            // the status fetched in this step. It is only set when this step runs; if the runner
            // never reaches it, those readers would see null.
            _actualStatus = autlockStatus;
            bool warningOnly = false;
            // NoError and the two warning states fall through to the position check. Missing
            // target, lost target, missing distance and any other status abort the step with an
            // exception, even when warnings are ignored.
            switch (autlockStatus.Status)
            {
                case SurveyStatus.NoError:
                    break;
                case SurveyStatus.UncorrectedFocus:
                    warningOnly = true;
                    break;
                case SurveyStatus.NoTarget:
                    throw new NoTargetException("No Target");
                case SurveyStatus.TargetLost:
                    throw new TargetLostException("Target lost");
                case SurveyStatus.NoMeasurement:
                    warningOnly = true;
                    break;
                case SurveyStatus.NoDistance:
                    throw new NoTargetException("No distance could be retrieved");
                default:
                    throw new CalibrationException("Unknown measure state during calibration");
            }

            // Operator precedence makes this (not ignore and angle bad) or (not ignore and
            // distance bad), so an ignore flag of true suppresses both position checks. The status
            // checks above still throw regardless of ignore.
            if (!ignore && !(bool)autlockStatus.VerticalAngleOk || !ignore && !(bool)autlockStatus.SlopeDistanceOk)
                throw new InvalidCalibrationPositionException(
                    (double)autlockStatus.VerticalAngle,
                    (uint)autlockStatus.SlopeDistance / 100000d,
                    !(bool)autlockStatus.VerticalAngleOk, !(bool)autlockStatus.SlopeDistanceOk, false, false, warningOnly);
        }
        #endregion

        #region Results
        /// <summary>
        /// Yields lazily, so the status is read when the results are enumerated, not when the
        /// delegate is called.
        /// </summary>
        IEnumerable<ICalibrationResult> GetResults(IEnumerable<ICalibrationParameter> parameters)
        {
            yield return new CalibrationResultCollimationError((double)_actualStatus.Error.HorizontalAngle,
                (double)_actualStatus.Error.VerticalAngle);
            yield break;
        }
        #endregion

        #region CalibrationBase members
        /// <summary>
        /// Lists all supported parameters available for an SSI supported Autolock calibration.
        /// </summary>
        /// <returns>An enumerable with supported parameter types</returns>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            yield return CalibrationParameterType.IgnoreWarning;
            yield break;
        }

        /// <summary>
        /// Lists all supported calibration requirements available for an SSI supported Autolock calibration.
        /// </summary>
        /// <returns>An enumerable with supported calibration requirement types</returns>
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            yield break;
        }

        /// <summary>
        /// Gets the calibration requirement of the given type but not supported.
        /// </summary>
        /// <param name="type">The type of the given calibration requirement.</param>
        /// <returns>A supported calibration requirement of the given type.</returns>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            throw new System.NotSupportedException("Calibration requirement type is not supported");
        }

        /// <summary>
        /// Gets the calibration requirement for the given type and parameters but not supported.
        /// </summary>
        /// <param name="type">The type of the given calibration requirement.</param>
        /// <param name="parameters">The given calibration parameters.</param>
        /// <returns>A supported calibration requirement of the given type and applicable to the given calibration parameters.</returns>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters are not used; every requirement type is unsupported, matching the
            // empty list above.
            return GetCalibrationRequirement(type);
        }

        /// <summary>
        /// Creates a new instance of an all supported parameters for an SSI supported Autolock calibration.
        /// </summary>
        /// <param name="type">The type of the parameter (only <see cref="CalibrationParameterType.IgnoreWarning"/> supported).</param>
        /// <returns>A new instance of a supported parameter.</returns>
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Unsupported types are rejected as a bad argument before the switch on supported
            // types; the final throw is reached only by a type that is listed as supported but has
            // no case here.
            if (!IsSupported(type))
            {
                throw new ArgumentException("Parameter type is not supported.", "type");
            }

            if (type == CalibrationParameterType.IgnoreWarning)
            {
                // A new ignore-warning parameter starts with ignore set to false.
                return new CalibrationParameterIgnoreWarning(false);
            }

            throw new System.NotSupportedException("Calibration parameter type is not supported");
        }

        /// <summary>
        /// Runs the autolock calibration given.
        /// Is used to start an ATR Autolock calibration synchronously, which blocks the calling thread until it's finished.
        /// </summary>
        /// <param name="parameters">The calibration parameters processed to control the calibration progress.</param>
        /// <exception cref="Brimeto.Ssi.Interfaces.TotalStation.Targets.TargetNotSupportedException">Was thrown if no prism Autolock mode is active. </exception>
        /// <exception cref="Brimeto.Ssi.Interfaces.TotalStation.Targets.WorkingModeException">Was thrown if no prism Autolock mode is active. </exception>
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            var internalInstrument = _sensor;
            internalInstrument.CheckConnected();

            // Marks this calibration as active for the whole run; the finally block resets it to
            // None even when a check or step throws.
            _calibrationBase.ActiveCalibrationType = Type;

            try
            {
                // The active target must be an advanced prism target in Autolock working mode
                // before any step runs. Any other target type is rejected with a different
                // exception than a prism in the wrong mode.
                var prismAdvancedTarget = _sensor.GetInterfaceInternal<ISsiTargets>().GetTarget() as IPrismAdvancedTarget;
                if (prismAdvancedTarget != null)
                {
                    if (prismAdvancedTarget.WorkingMode != WorkingMode.Auto)
                    {
                        throw new WorkingModeException();
                    }
                }
                else
                {
                    throw new TargetNotSupportedException("Autolock calibration is only allowed in prism Autolock mode.");
                }

                // Parameters are copied to an array so each step sees the same materialized
                // sequence.
                var calibrationState = _calibrationsRunner.RunSteps(parameters.ToArray());

                if (calibrationState == CalibrationState.CalibrationCanceled)
                {
                    throw new Brimeto.Ssi.OperationCanceledException("Operation has been canceled.");
                }

                // Angles are saved only when all steps finish; other non-cancel states return
                // without saving and without throwing.
                if (calibrationState == CalibrationState.CalibrationFinished)
                {
                    internalInstrument.Instrument.SetError(new AngleReading(_actualStatus.Error.HorizontalAngle, _actualStatus.Error.VerticalAngle));
                }
            }
            finally
            {
                _calibrationBase.ActiveCalibrationType = CalibrationType.None;
            }
        }

        /// <summary>
        /// Is used for internal purpose by the SSI API library and must not be used by clients.
        /// Ends a running asynchronous ATR autolock calibration.
        /// Is used to free resources used by the asynchronous ATR autolock calibration.
        /// </summary>
        /// <param name="asyncResult">Any asynchronous result.</param>
        public override void EndRunCalibration(System.IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
        #endregion

        #region Properties
        /// <summary>
        /// All necessary calibration steps to run an autolock calibration.
        /// </summary>
        public override IEnumerable<Brimeto.Ssi.Interfaces.Calibration.ICalibrationStep> Steps
        {
            get { return _calibrationsRunner.Steps; }
        }
        #endregion
    }
}
