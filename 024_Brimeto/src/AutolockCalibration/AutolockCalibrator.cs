/*
 * Adapts a native autolock calibration proxy to the managed calibration interface, translating
 * enum types in both directions through mapping tables. Steps are read from the proxy once, mapped
 * by a shared step mapper and cached. Step-change events are relayed through a listener container
 * that registers and unregisters with the proxy's own listener methods. Requirement and parameter
 * calls map the managed type to its proxy type, call the proxy, and map the result back.
 */
using System.Collections.Generic;

using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace AutolockCalibration
{
    internal class AutolockCalibrator : Brimeto.Ssi.Interfaces.TotalStation.Calibration.AutolockCalibration
    {
        private readonly IAutolockCalibrationProxy proxy;

        private List<ICalibrationStep> steps;

        /// <summary>
        /// Holds the proxy vector the cached steps were mapped from; it is assigned only on the
        /// first read of Steps.
        /// </summary>
        private ICalibrationStepVector stepVector;

        private readonly CalibrationStepMapper stepMapper;

        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> stepChangedListeners;

        /// <summary>Creates the adapter over the native calibration; step changes are forwarded through
        /// a listener registered with the native calibration.</summary>
        /// <param name="proxySensor">the owning sensor bridge</param>
        /// <param name="calibrationProxy">the native calibration</param>
        public AutolockCalibrator(ProxySensor proxySensor, IAutolockCalibrationProxy calibrationProxy)
        {
            this.proxy = calibrationProxy;
            // One mapper per calibrator, used both when building Steps and by the listener that
            // relays step-change events.
            this.stepMapper = new CalibrationStepMapper(proxySensor);
            // The container is given the proxy's add and remove listener methods, so subscribing
            // and unsubscribing through the event reaches the native calibration.
            this.stepChangedListeners = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
        }

        /// <inheritdoc />
        public override event System.EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                this.stepChangedListeners.Add(value);
	            // The mapper is handed to the container's listener after every subscription, not
	            // only the first.
	            this.stepChangedListeners.GetListener().SetStepMapper(this.stepMapper);
            }
	        remove => this.stepChangedListeners.Remove(value);
        }

        /// <inheritdoc />
        public sealed override IEnumerable<ICalibrationStep> Steps
	    {
		    get
		    {
			    // Lazy load: the first read fetches and maps the steps, and later reads return the
			    // same list. Because the list is assigned before getSteps is called, a throw from
			    // the proxy leaves an empty list that later reads return without fetching again.
			    if (steps == null)
			    {
				    steps = new List<ICalibrationStep>();
				    this.stepVector = proxy.getSteps();
				    foreach (var iCalibrationStepProxy in this.stepVector)
				    {
					    steps.Add(stepMapper.MapStep(iCalibrationStepProxy));
				    }
			    }

			    return steps;
		    }
	    }

        /// <inheritdoc />
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
	        // This method is an iterator, so the proxy is queried only when enumeration starts and
	        // is queried again on each new enumeration.
	        var supportedParameterTypes = proxy.listSupportedCalibrationParameterTypes();

			foreach (var parameterTypeProxy in supportedParameterTypes)
            {
                yield return MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapValueToKey(parameterTypeProxy);
            }
        }

        /// <inheritdoc />
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // IgnoreWarning is the only type this calibrator can create; every other type reaches
            // the NotSupportedException below.
            if (type == CalibrationParameterType.IgnoreWarning)
            {
                return new CalibrationParameterIgnoreWarning(proxy.createParameter(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy
                                                                                                 >.Map.MapKeyToValue(type)));
            }

            throw new System.NotSupportedException("Calibration parameter type is not supported");
        }

        /// <inheritdoc />
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
	        var supportedReqirementTypesProxy = proxy.listSupportedCalibrationRequirementTypes();

			foreach (var requirementTypeProxy in supportedReqirementTypesProxy)
            {
                yield return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapValueToKey(requirementTypeProxy);
            }
        }

        /// <inheritdoc />
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // The managed type is mapped to its proxy type, the proxy is queried, and
            // CalibrationRequirementMap converts the proxy result back to a managed requirement.
            return CalibrationRequirementMap.Map.ToCalibrationRequirement(proxy.getCalibrationRequirement(MappingTable<CalibrationRequirementMap,
                                                                                                CalibrationRequirementType,
                                                                                                CalibrationRequirementTypeProxy>.Map
                                                                                   .MapKeyToValue(type)));
        }

        /// <inheritdoc />
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type,
                                                                          IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters are not used, so this returns the same result as the single-argument
            // overload.
            return GetCalibrationRequirement(type);
        }

        /// <inheritdoc />
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Managed parameters are converted to their proxy form, and the call returns only once
            // the proxy's blocking run returns.
            proxy.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
        }


        /// <inheritdoc />
        public override void EndRunCalibration(System.IAsyncResult asyncResult)
        {
            // Completion of the asynchronous run is handled entirely by AsyncHelper.EndMethod.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
