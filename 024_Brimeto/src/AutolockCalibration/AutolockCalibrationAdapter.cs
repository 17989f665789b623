/*
 * Exposes a native automatic autolock calibration through the public AutolockCalibrationAutomatic
 * API by translating between public and native proxy types. Parameter and requirement types pass
 * through the MappingTable singletons. Native steps go through a CalibrationStepMapper built from
 * the owning sensor. Step-change events travel through a listener bridge wired to the native add
 * and remove listener calls. The step list is fetched from the native side on first access and
 * reused afterwards, and the same mapper is handed to the event listener so both paths map steps
 * alike.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using System;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using CalibrationParameterIgnoreWarning = Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.CalibrationParameterIgnoreWarning;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.DriverCommon.Interfaces;

namespace AutolockCalibration
{
    /// <summary>
    /// Apart from Steps, each query is forwarded to the native calibration at the moment it is
    /// called.
    /// </summary>
    class AutolockCalibrationAdapter : Brimeto.Ssi.Interfaces.TotalStation.Calibration.AutolockCalibrationAutomatic
    {
        /// <summary>
        /// Native calibration that the members below forward their calls to.
        /// </summary>
        private readonly IAutolockAutomaticCalibrationProxy autolockcalibrationAutomaticProxy;
        /// <summary>
        /// Converts native step objects into public ICalibrationStep instances and is shared by
        /// Steps and the step-changed listener.
        /// </summary>
        private readonly CalibrationStepMapper container;
        /// <summary>
        /// Stays null until Steps is first read; once filled, later reads return this same list
        /// without asking the native side again.
        /// </summary>
        private List<ICalibrationStep> calibrationSteps;
        /// <summary>
        /// Native vector that the cached list was built from, kept in a field next to it.
        /// </summary>
        private ICalibrationStepVector calibrationSteps_Proxy;

        /// <summary>
        /// Connects managed handlers to a native listener through the native add and remove
        /// listener methods given in the constructor.
        /// </summary>
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>
            calibrationstepchanged;

        /// <summary>Creates the adapter over the native calibration; step changes are forwarded through
        /// a listener registered with the native calibration.</summary>
        /// <param name="proxySensor">the owning sensor bridge</param>
        /// <param name="calibrationProxy">the native calibration</param>
        public AutolockCalibrationAdapter(ProxySensor proxySensor, IAutolockAutomaticCalibrationProxy calibrationProxy)
        {
            this.autolockcalibrationAutomaticProxy = calibrationProxy;
            this.container = new CalibrationStepMapper(proxySensor);
            this.calibrationstepchanged = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
        }

        /// <inheritdoc cref="AutolockCalibrationAutomatic.Steps"/>
        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // On first access the native vector is fetched once and each element is mapped in
                // order, so the list keeps the native step order. An empty vector gives an empty,
                // non-null list, which still counts as cached.
                if (calibrationSteps == null)
                {
                    calibrationSteps_Proxy = autolockcalibrationAutomaticProxy.getSteps();
                    calibrationSteps = new List<ICalibrationStep>();
                    foreach (var proxy in calibrationSteps_Proxy)
                        calibrationSteps.Add(container.MapStep(proxy));
                }
                return calibrationSteps;
            }
        }

        /// <inheritdoc cref="AutolockCalibrationAutomatic.CalibrationStepChanged"/>
        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                calibrationstepchanged.Add(value);
                // This runs after each Add, so the listener that receives native callbacks holds
                // the same mapper as Steps and events describe steps the same way.
                calibrationstepchanged.GetListener().SetStepMapper(container);
            }
            remove
            {
                calibrationstepchanged.Remove(value);
            }
        }

        /// <inheritdoc cref="AutolockCalibrationAutomatic.ListSupportedParameterTypes"/>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // Because of yield this is lazy: the native list is requested only when the caller
            // enumerates, and again on each new enumeration. Each native type is translated back
            // to its public type through the CalibrationParameterMap table.
            foreach (var parameterTypeProxy in autolockcalibrationAutomaticProxy
                .listSupportedCalibrationParameterTypes())
                yield return
                    MappingTable<CalibrationParameterMap, CalibrationParameterType,
                            CalibrationParameterTypeProxy>
                        .Map.MapValueToKey(parameterTypeProxy);
        }

        /// <inheritdoc cref="AutolockCalibrationAutomatic.CreateParameter"/>
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // IgnoreWarning is the only type built here: it is mapped to its native value, and the
            // native parameter is created and wrapped. Any other type falls through to
            // NotSupportedException.
            if (type == CalibrationParameterType.IgnoreWarning)
                return new CalibrationParameterIgnoreWarning(
                    autolockcalibrationAutomaticProxy.createParameter(
                        MappingTable<CalibrationParameterMap, CalibrationParameterType,CalibrationParameterTypeProxy>
                            .Map.MapKeyToValue(type)));

            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        /// <inheritdoc cref="CalibrationContainer.ListSupportedCalibrationRequirementTypes"/>
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            // Follows the same lazy pattern as ListSupportedParameterTypes, but uses the
            // requirement table.
            foreach (var calreq in autolockcalibrationAutomaticProxy
                .listSupportedCalibrationRequirementTypes())
                yield return
                    MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>
                        .Map.MapValueToKey(calreq);
        }

        /// <inheritdoc cref="AutolockCalibrationAutomatic.GetCalibrationRequirement"/>
        public override ICalibrationRequirement
            GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // The public type is first mapped to its native enum. The native result is then turned
            // back into a public requirement by ToCalibrationRequirement, which throws for native
            // types it does not know.
            CalibrationRequirementTypeProxy proxy =
                MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>
                    .Map.MapKeyToValue(type);

            return
                MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>
                    .Map.ToCalibrationRequirement(
                        autolockcalibrationAutomaticProxy.getCalibrationRequirement(proxy));
        }

        /// <inheritdoc cref="AutolockCalibrationAutomatic.GetCalibrationRequirement"/>
        public override ICalibrationRequirement GetCalibrationRequirement(
            CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            ICalibrationRequirement dummy = GetCalibrationRequirement(type);
            return dummy;
        }

        /// <inheritdoc cref="AutolockCalibrationAutomatic.RunCalibrationBlocking"/>
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameter table converts the public parameters to their native form before the
            // native blocking run is invoked.
            autolockcalibrationAutomaticProxy.runCalibrationBlocking(MappingTable<
                    CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>
                .Map.MapCalibrationParameters(parameters));
        }

        /// <summary>
        /// Completion of an asynchronous run is delegated to AsyncHelper with the caller's
        /// IAsyncResult.
        /// </summary>
        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
