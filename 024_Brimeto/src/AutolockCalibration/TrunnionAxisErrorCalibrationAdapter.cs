/*
 * Adapts a driver-level trunnion axis error calibration proxy to the public calibration interface
 * by translating driver types into interface types. Steps are fetched from the proxy once and
 * mapped through the step mapper, and the same mapper is handed to the step-changed listener
 * whenever a handler is added, so events and the Steps list translate steps alike. Requirement
 * types pass through a mapping table in both directions. The parameter type list is empty and
 * CreateParameter throws. Blocking runs go straight to the proxy, and ending an asynchronous run
 * goes through AsyncHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace AutolockCalibration
{
    class TrunnionAxisErrorCalibrationAdapter : Brimeto.Ssi.Interfaces.TotalStation.Calibration.TrunnionAxisErrorCalibration
    {
        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // The mapped list is built on first read and cached, so later reads return the
                // same list and do not reflect steps the driver changes afterwards.
                if (this._steps == null)
                {
                    // The driver's step vector is kept in a field next to the mapped list rather
                    // than discarded after mapping.
                    this._driverSteps = this._driverProxy.getSteps();

                    this._steps = new List<ICalibrationStep>();

                    foreach (var driverStep in this._driverSteps)
                    {
                        // Each driver step becomes exactly one interface step, in driver order, so
                        // indexes line up between the two collections.
                        _steps.Add(_stepTranslator.MapStep(driverStep));
                    }
                }

                return this._steps;
            }
        }

        public override event System.EventHandler<Brimeto.Ssi.Interfaces.Calibration.CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                this._calibrationStepChangedBridgeContainer.Add(value);
                // The mapper is set on the shared listener after every add, so events raised
                // through it are translated with the same mapper as Steps; remove leaves it in
                // place.
                this._calibrationStepChangedBridgeContainer.GetListener().SetStepMapper(this._stepTranslator);
            }
            remove
            {
                this._calibrationStepChangedBridgeContainer.Remove(value);
            }
        }

        /// <summary>
        /// The adapter's driver calls all go through this proxy.
        /// </summary>
        readonly ITrunnionAxisErrorCalibrationProxy _driverProxy;
        readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs,CalibrationStepChangedListener> _calibrationStepChangedBridgeContainer;
        readonly CalibrationStepMapper _stepTranslator;
        List<ICalibrationStep> _steps;
        ICalibrationStepVector _driverSteps;

        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // No parameter types are offered, which matches CreateParameter rejecting every type.
            return Enumerable.Empty<CalibrationParameterType>();
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Every type throws, so callers cannot build parameters for this calibration.
            throw new ArgumentException("Unsupported parameter", "type");
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            // This is an iterator, so the proxy is queried only when the result is first
            // enumerated, and again on each new enumeration.
            foreach (CalibrationRequirementTypeProxy type in this._driverProxy.listSupportedCalibrationRequirementTypes())
            {
                // Each driver requirement type is looked up as a table value and turned back into
                // its public key.
                yield return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapValueToKey(type);
            }
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // The public type is mapped to its driver value, the driver is queried, and the driver
            // result is converted to the interface requirement.
            return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.ToCalibrationRequirement(this._driverProxy.getCalibrationRequirement(MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapKeyToValue(type)));
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // Parameters play no part in the requirement; the call gives the same result as the
            // single-argument overload.
            return GetCalibrationRequirement(type);
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Parameters are translated through the parameter mapping table, and the call returns
            // only when the driver's blocking run does.
            this._driverProxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
        }
        
        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Completion of an asynchronous run, including any error it carries, is handled by
            // AsyncHelper.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Creates the step listener container and step mapper for the given sensor.
        /// </summary>
        public TrunnionAxisErrorCalibrationAdapter(ProxySensor proxySensor, ITrunnionAxisErrorCalibrationProxy driverProxy)
            : this(driverProxy, new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(proxySensor, driverProxy.addCalibrationStepChangedListener, driverProxy.removeCalibrationStepChangedListener), new CalibrationStepMapper(proxySensor))
        {
        }

        /// <summary>
        /// The proxy and container are kept here, because the overrides call them directly.
        /// </summary>
        public TrunnionAxisErrorCalibrationAdapter(ITrunnionAxisErrorCalibrationProxy driverProxy, ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> calibrationStepChangedBridgeContainer, CalibrationStepMapper stepTranslator)
        {
            // The fields are readonly, so the proxy, listener container and mapper stay fixed for
            // the adapter's lifetime.
            this._driverProxy = driverProxy;
            this._calibrationStepChangedBridgeContainer = calibrationStepChangedBridgeContainer;
            this._stepTranslator = stepTranslator;
        }
    }
}
