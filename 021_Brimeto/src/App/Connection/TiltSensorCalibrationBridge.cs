/*
 * Adapts the native tilt-sensor calibration proxy to the SSI TiltSensorCalibration interface.
 * Steps are fetched from the proxy once, turned into SSI step objects by a StepMapper bound to the
 * sensor, and cached; the first automatic step becomes Step1Calibrate. Step-change events are
 * relayed through a listener container that registers with the proxy, and its listener gets the
 * same StepMapper so steps in events map the same way. Parameters and calibration requirements are
 * not supported: the list methods return empty sequences and the lookups throw ArgumentException.
 */
namespace App.Connection
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
    using proxy = Brimeto.Ssi.DriverProxy.Common.Wrapper;

    internal class TiltSensorCalibrationBridge : Brimeto.Ssi.Interfaces.Calibration.TiltSensorCalibration
    {
        #region Fields

        /// <summary>
        /// Filled lazily by Steps; null means the steps have not been fetched yet.
        /// </summary>
        private List<Brimeto.Ssi.Interfaces.Calibration.ICalibrationStep> _steps;
        /// <summary>
        /// Native step vector that the mapped steps were built from, kept alongside _steps.
        /// </summary>
        private proxy.ICalibrationStepVector _proxySteps;
        private readonly proxy.ITiltCalibrationProxy tiltCalibrationProxy;
        private readonly Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.StepMapper StepMapper;
        private readonly Brimeto.Ssi.DriverProxy.Common.Bridge.ListenerBridgeContainer<Brimeto.Ssi.Interfaces.Calibration.CalibrationStepChangedEventArgs, Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.CalibrationStepChangedListener> listenerBridgeContainer;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of TiltSensorCalibrationBridge
        /// </summary>
        /// <param name="proxySensor">Sensor the calibration for</param>
        internal TiltSensorCalibrationBridge(Brimeto.Ssi.DriverProxy.Common.Bridge.ProxySensor proxySensor, proxy.ITiltCalibrationProxy tiltCalibrationProxy)
        {
            this.tiltCalibrationProxy = tiltCalibrationProxy;
            // This and tiltCalibrationProxy must be assigned before the next line, because reading
            // Steps there calls both the proxy and the mapper.
            this.StepMapper = new Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.StepMapper(proxySensor);
            // Reading Steps here triggers the first fetch and caches it; if no step has type
            // Automatic, or the match is not an ICalibrationStepAutomatic, Step1Calibrate is null.
            base.Step1Calibrate = Steps.FirstOrDefault(step => step.Type == Brimeto.Ssi.Interfaces.Calibration.CalibrationStepType.Automatic) as Brimeto.Ssi.Interfaces.Calibration.ICalibrationStepAutomatic;
            // The container receives the proxy's add and remove methods so it can register and
            // unregister its own listener on the native side.
            this.listenerBridgeContainer = new Brimeto.Ssi.DriverProxy.Common.Bridge.ListenerBridgeContainer<Brimeto.Ssi.Interfaces.Calibration.CalibrationStepChangedEventArgs, Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.CalibrationStepChangedListener>(
                proxySensor, tiltCalibrationProxy.addCalibrationStepChangedListener, tiltCalibrationProxy.removeCalibrationStepChangedListener);
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Gets a list of supported calibration steps
        /// </summary>
        /// <value>
        /// A list of supported calibration steps
        /// </value>
        public override sealed IEnumerable<Brimeto.Ssi.Interfaces.Calibration.ICalibrationStep> Steps
        {
            get
            {
                // Fetched and mapped only once; later reads return the same list and do not ask
                // the proxy again.
                if (_steps == null)
                {
                    _proxySteps = tiltCalibrationProxy.getSteps();
                    _steps = new List<Brimeto.Ssi.Interfaces.Calibration.ICalibrationStep>();
                    // Each proxy step is mapped by its type; an unknown type makes MapStep throw
                    // ArgumentOutOfRangeException out of this getter.
                    foreach (proxy.ICalibrationStepProxy step in _proxySteps)
                        _steps.Add(StepMapper.MapStep(step));
                }
                return _steps;
            }
        }

        /// <summary>
        /// Calibration step changed
        /// </summary>
        public override event EventHandler<Brimeto.Ssi.Interfaces.Calibration.CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                listenerBridgeContainer.Add(value);
                // Set after every add so the container's listener maps the native steps in event
                // arguments with this instance's mapper.
                listenerBridgeContainer.GetListener().SetStepMapper(StepMapper);
            }
            remove
            {
                listenerBridgeContainer.Remove(value);
            }
        }

        /// <summary>
        /// Lists supported parameter types
        /// </summary>
        public override IEnumerable<Brimeto.Ssi.Interfaces.Calibration.CalibrationParameterType> ListSupportedParameterTypes()
        {
            // No parameter types are offered, which matches CreateParameter throwing for every
            // type.
            return Enumerable.Empty<Brimeto.Ssi.Interfaces.Calibration.CalibrationParameterType>();
        }

        /// <summary>
        /// Creates a parameter by type
        /// </summary>
        public override Brimeto.Ssi.Interfaces.Calibration.ICalibrationParameter CreateParameter(Brimeto.Ssi.Interfaces.Calibration.CalibrationParameterType type)
        {
            // Thrown for every type, since ListSupportedParameterTypes is empty.
            throw new ArgumentException("Unsupported parameter", "type");
        }

        /// <summary>
        /// Lists supported CalibrationRequirement types
        /// </summary>
        public override IEnumerable<Brimeto.Ssi.Interfaces.Calibration.CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            // No requirement types are offered, which matches both GetCalibrationRequirement
            // overloads throwing for every type.
            return Enumerable.Empty<Brimeto.Ssi.Interfaces.Calibration.CalibrationRequirementType>();
        }

        /// <summary>
        /// Gets CalibrationRequirement by type
        /// </summary>
        public override Brimeto.Ssi.Interfaces.Calibration.ICalibrationRequirement GetCalibrationRequirement(Brimeto.Ssi.Interfaces.Calibration.CalibrationRequirementType type)
        {
            throw new ArgumentException("Unsupported CalibrationRequirement", "type");
        }

        /// <summary>
        /// Gets CalibrationRequirement by type and parameters
        /// </summary>
        /// <param name="parameters">Parameters to set before retrieving the CalibrationRequirement</param>
        /// <returns>CalibrationRequirement that corresponds with CalibrationRequirementType</returns>
        public override Brimeto.Ssi.Interfaces.Calibration.ICalibrationRequirement GetCalibrationRequirement(
            Brimeto.Ssi.Interfaces.Calibration.CalibrationRequirementType type, IEnumerable<Brimeto.Ssi.Interfaces.Calibration.ICalibrationParameter> parameters)
        {
            // The parameters are ignored; every requirement type is unsupported here.
            throw new ArgumentException("Unsupported CalibrationRequirement", "type");
        }

        /// <summary>
        /// Runs the calibration with parameters
        /// </summary>
        public override void RunCalibrationBlocking(IEnumerable<Brimeto.Ssi.Interfaces.Calibration.ICalibrationParameter> parameters)
        {
            // The parameters are converted to their native form by the shared
            // CalibrationParameterMap, and the call does not return until the proxy's blocking run
            // returns.
            tiltCalibrationProxy.runCalibrationBlocking(Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
        }

        /// <summary>
        /// Ends an asynchronous calibration run
        /// </summary>
        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Completion of the asynchronous result is delegated to the common AsyncHelper.
            Brimeto.Ssi.DriverCommon.AsyncHelper.EndMethod(asyncResult);
        }

        #endregion Public Methods
    }
}
