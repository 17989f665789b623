using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace App.Connection
{
    internal class MagnetometerAlignmentBridge : MagnetometerAlignment
    {
        private readonly StepMapper _stepMapper;
        readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListeners;

        /// <summary>
        /// The proxy and the step mapper must be assigned before Step1Rotate is set. Reading Steps
        /// here builds the step list, and that needs both.
        /// </summary>
        internal MagnetometerAlignmentBridge(ProxySensor proxySensor, IMagnetometerAlignmentProxy magnetometerAlignmentProxy)
        {
            _magnetometerAlignmentProxy = magnetometerAlignmentProxy;
            _stepMapper = new StepMapper(proxySensor);

            // The first manual step becomes Step1Rotate. If no step is manual, or that step is not
            // an ICalibrationStepManual, Step1Rotate stays null.
            Step1Rotate = (Steps.FirstOrDefault(step => step.Type == CalibrationStepType.Manual)) as ICalibrationStepManual;

            // The container registers with the driver through these add and remove delegates, so
            // CalibrationStepChanged stays wired to the driver's listener list.
            _calibrationStepChangedListeners =
                new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                    proxySensor,
                    _magnetometerAlignmentProxy.addCalibrationStepChangedListener,
                    _magnetometerAlignmentProxy.removeCalibrationStepChangedListener);
        }

        private readonly IMagnetometerAlignmentProxy _magnetometerAlignmentProxy;
        private List<ICalibrationStep> _steps;
        private ICalibrationStepVector _stepsVector;

        /// <summary>
        /// List of all calibration steps
        /// </summary>
        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // The step list is built once, on first access, which happens in the constructor.
                // Steps the driver adds or changes later are not reflected.
                if (_steps == null)
                {
                    _steps = new List<ICalibrationStep>();
                    // The driver's step vector is kept in a field alongside the mapped list rather
                    // than being used only as a local.
                    _stepsVector = _magnetometerAlignmentProxy.getSteps();
                    foreach (var currentStep in _stepsVector)
                    {
                        _steps.Add(_stepMapper.MapStep(currentStep));
                    }
                }
                return _steps;
            }
        }

        /// <summary>
        /// Listen for the CalibrationStepChanged event.
        /// </summary>
        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                _calibrationStepChangedListeners.Add(value);
                // Sets the step mapper after every add, so the steps raised with the event are
                // mapped by this bridge's mapper.
                _calibrationStepChangedListeners.GetListener().SetStepMapper(_stepMapper);
            }

            remove { _calibrationStepChangedListeners.Remove(value); }
        }

        /// <summary>
        /// List all supported parameter types.
        /// </summary>
        /// <returns>Supported parameter types</returns>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // No parameters are supported, so callers can only pass an empty parameter set.
            yield break;
        }

        /// <summary>
        /// Create a specific parameter.
        /// </summary>
        /// <param name="type">Parameter type which should be created</param>
        /// <returns>Created calibration parameter</returns>
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Always throws, because ListSupportedParameterTypes is empty.
            throw new ArgumentException("Unsupported parameter", "type");
        }

        /// <summary>
        /// List all supported calibration requirement types.
        /// </summary>
        /// <returns>Supported calibration requirement types</returns>
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            yield break;
        }

        /// <summary>
        /// Get a specific calibration requirement.
        /// </summary>
        /// <param name="type">Type of the calibration requirement which should be retrieved.</param>
        /// <returns>Required calibration requirement type</returns>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // Always throws, because no requirement types are listed as supported.
            throw new ArgumentException("Unsupported CalibrationRequirement", "type");
        }

        /// <summary>
        /// Get a specific calibration requirement.
        /// </summary>
        /// <param name="type">Type of the calibration requirement which should be retrieved.</param>
        /// <param name="parameters">All calibration parameters to calculate the requirement.</param>
        /// <returns>Required calibration requirement type</returns>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            throw new ArgumentException("Unsupported CalibrationRequirement", "type");
        }

        /// <summary>
        /// Executes the magnetometer alignment in a blocking way.
        /// </summary>
        /// <param name="parameters">List of parameters running the alignment</param>
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Converts the public parameters to the driver's form, then blocks until the driver's
            // call returns.
            _magnetometerAlignmentProxy.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
        }
        /// <summary>
        /// Completes the method that began with <see cref="RunCalibration(IEnumerable{ICalibrationParameter})"/>.
        /// </summary>
        /// <param name="asyncResult">Asynchronous operation execution details</param>
        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // The async result is handed to AsyncHelper to complete the run.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
