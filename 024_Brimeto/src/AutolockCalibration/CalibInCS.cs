#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

#endregion

namespace AutolockCalibration
{
    internal class TiltCompensatorCalibration : CompensatorCalibration
    {
        #region Fields

        #region Private

        private readonly ITiltCompensatorCalibrationProxy calibrationProxy;
        private readonly CalibrationStepMapper mapper;
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> calibrationStepChangedListenerContainer;
       
        private List<ICalibrationStep> steps;
        private ICalibrationStepVector stepVector;

        #endregion
        #endregion

        #region Constructor

        /// <summary>Creates the adapter over the native calibration; step changes are forwarded through
        /// a listener registered with the native calibration.</summary>
        /// <param name="proxySensor">the owning sensor bridge</param>
        /// <param name="calibrationProxy">the native calibration</param>
        public TiltCompensatorCalibration(ProxySensor proxySensor, ITiltCompensatorCalibrationProxy calibrationProxy)
        {
            this.calibrationProxy = calibrationProxy;
            this.mapper = new CalibrationStepMapper(proxySensor);
            this.calibrationStepChangedListenerContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
        }

        #endregion

        #region Properties

        #region Public

        /// <summary>
        /// Creates a list of all calibration steps provided by the calibration proxy
        /// </summary>
        /// <returns>a list of all calibration steps provided by the calibration proxy</returns>
        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // The step list is built once, on first read, and then reused, so steps the proxy
                // reports later are never seen. Two threads reading at the same time can both
                // enter this block, because there is no lock.
                if (steps == null)
                {
                    steps = new List<ICalibrationStep>();
                    // The vector is kept in a field, so it stays referenced for as long as the
                    // mapped steps are.
                    stepVector = calibrationProxy.getSteps();
                    foreach (var iCalibrationStepProxy in stepVector)
                    {
                        // A single CalibrationStep map
                        steps.Add(mapper.MapStep(iCalibrationStepProxy));
                    }
                }
                // Callers get the cached list itself, typed as IEnumerable; casting it back to a
                // list and changing it changes what every later caller sees.
                return steps;
            }
        }

        /// <summary>
        /// This event is raised when there are state updates for an initiated calibration. Please note that not all instruments provide this information.
        /// </summary>
        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                calibrationStepChangedListenerContainer.Add(value);
                // The mapper is set on the shared listener after every add, not just the first
                // one, so step change events are mapped the same way as the Steps list.
                calibrationStepChangedListenerContainer.GetListener().SetStepMapper(mapper);
            }
            remove
            {
                // Removing a handler does not clear the mapper; the listener keeps it for any
                // handlers that are left.
                calibrationStepChangedListenerContainer.Remove(value);
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Public

        /// <summary>Provides a list of parameter types that can be used to start a calibration</summary>
        /// <returns>A list of parameter types</returns>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // No parameter types are offered, so CreateParameter below always throws, whatever
            // type is passed.
            return Enumerable.Empty<CalibrationParameterType>();
        }

        /// <summary>This function will return an instance of a calibration parameter</summary>
        /// <param name="type">the type of the parameter to be used</param>
        /// <returns>return a new Calibration parameter implementation with all common values set from driver</returns>
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // This always throws, because no parameter type is supported.
            throw new ArgumentException("Unsupported parameter", "type");
        }

        /// <summary>Provides a list of requirement types that might be supported to start a calibration</summary>
        /// <returns>A list of requirement types</returns>
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            // No requirement types are offered, so both GetCalibrationRequirement overloads always
            // throw.
            return Enumerable.Empty<CalibrationRequirementType>();
        }

        /// <summary>
        /// This function will return an instance of a calibration requirement defaulting common values to driver recommendations
        /// </summary>
        /// <param name="type">the type of the parameters requirement</param>
        /// <returns>return a new Calibration requirement implementation with all common values set to driver recommendations</returns>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            throw new ArgumentException("Unsupported CalibrationRequirement", "type");
        }

        /// <summary>
        /// This function will return an instance of a calibration requirement with common values validated to match the given <see paramref="parameters" />
        /// </summary>
        /// <param name="type">the type of the parameters requirement</param>
        /// <param Name="parameters">the list of parameters used for this requirement</param>
        /// <returns>return a new Calibration requirement implementation with all common values set to driver recommendations matching the common values of the list of parameters</returns>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters are ignored; this only forwards to the one-argument overload, which
            // always throws.
            return GetCalibrationRequirement(type);
        }

        /// <summary>
        /// Blocking version of the <see cref="M:Brimeto.Ssi.Interfaces.TotalStation.Calibration.CompensatorCalibration.BeginRunCalibration(System.Collections.Generic.IEnumerable{Brimeto.Ssi.Interfaces.Calibration.ICalibrationParameter},System.AsyncCallback,System.Object)" /> Method
        /// </summary>
        /// <param name="parameters">A list of <see cref="T:Brimeto.Ssi.Interfaces.Calibration.ICalibrationParameter" /> used for the calibration</param>
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters are mapped to their driver types before the call, and the call blocks
            // until the driver returns, so do not call it on a thread that must stay responsive.
            calibrationProxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
        }

        /// <summary>
        /// The EndRunCalibration method should be called after a successful call of <see cref="M:Brimeto.Ssi.Interfaces.TotalStation.Calibration.CompensatorCalibration.BeginRunCalibration(System.Collections.Generic.IEnumerable{Brimeto.Ssi.Interfaces.Calibration.ICalibrationParameter},System.AsyncCallback,System.Object)" />.<para />
        /// The interface implementation here is asynchron, you can call run Calibration with a directly method in a different computing thread.<para />
        /// Please keep in mind that you have to call EndRunCalibration method in the same thread after calibration was finished (with complete or error flags)
        /// </summary>
        /// <param name="asyncResult"><see cref="M:Brimeto.Ssi.Interfaces.TotalStation.Calibration.CompensatorCalibration.BeginRunCalibration(System.Collections.Generic.IEnumerable{Brimeto.Ssi.Interfaces.Calibration.ICalibrationParameter},System.AsyncCallback,System.Object)" /> result</param>
        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // AsyncHelper finishes the call that BeginRunCalibration started.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #endregion
    }

    internal class GreenHighPowerLaserCalibrationAdapter : GreenHighPowerLaserCalibration
    {
        #region Fields

        #region Private

        private List<ICalibrationStep> steps;
        private IGreenHighPowerLaserCalibrationProxy calibrationProxy;
        private ICalibrationStepVector stepVector;
        private readonly CalibrationStepMapper mapper;
        private ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> calibrationStepChangedListenerContainer;

        #endregion

        #endregion

        #region Constructor

        /// <summary>Creates the adapter over the native calibration; step changes are forwarded through
        /// a listener registered with the native calibration.</summary>
        /// <param name="proxySensor">the owning sensor bridge</param>
        /// <param name="calibrationProxy">the native calibration</param>
        public GreenHighPowerLaserCalibrationAdapter(ProxySensor proxySensor, IGreenHighPowerLaserCalibrationProxy calibrationProxy)
        {
            this.calibrationProxy = calibrationProxy;
            this.mapper = new CalibrationStepMapper(proxySensor);
            this.calibrationStepChangedListenerContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
        }

        #endregion

        #region Properties

        #region Public

        /// <summary>
        /// Creates a list of all calibration steps provided by the calibration proxy
        /// </summary>
        /// <returns>a list of all calibration steps provided by the calibration proxy</returns>
        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // Same lazy, unlocked caching as in TiltCompensatorCalibration: the steps are read
                // from the proxy only once.
                if (steps == null)
                {
                    steps = new List<ICalibrationStep>();
                    stepVector = calibrationProxy.getSteps();
                    foreach (var iCalibrationStepProxy in stepVector)
                    {
                        // A single CalibrationStep map
                        steps.Add(mapper.MapStep(iCalibrationStepProxy));
                    }
                }
                return steps;
            }
        }

        /// <summary>
        /// This event is raised when there are state updates for an initiated calibration. Please note that not all instruments provide this information.
        /// </summary>
        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                calibrationStepChangedListenerContainer.Add(value);
                // The mapper is set again on every add, so listener events use the same step
                // mapping as Steps.
                calibrationStepChangedListenerContainer.GetListener().SetStepMapper(mapper);
            }
            remove
            {
                calibrationStepChangedListenerContainer.Remove(value);
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Public

        /// <summary>Provides a list of parameter types that can be used to start a calibration</summary>
        /// <returns>A list of parameter types</returns>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // No parameter types are offered, so CreateParameter always throws.
            return Enumerable.Empty<CalibrationParameterType>();
        }

        /// <summary>This function will return an instance of a calibration parameter</summary>
        /// <param name="type">the type of the parameter to be used</param>
        /// <returns>return a new Calibration parameter implementation with all common values set from driver</returns>
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            throw new ArgumentException("Unsupported parameter", "type");
        }

        /// <summary>Provides a list of requirement types that might be supported to start a calibration</summary>
        /// <returns>A list of requirement types</returns>
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            // No requirement types are offered, so the requirement lookups always throw.
            return Enumerable.Empty<CalibrationRequirementType>();
        }

        /// <summary>
        /// This function will return an instance of a calibration requirement defaulting common values to driver recommendations
        /// </summary>
        /// <param name="type">the type of the parameters requirement</param>
        /// <returns>return a new Calibration requirement implementation with all common values set to driver recommendations</returns>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            throw new ArgumentException("Unsupported CalibrationRequirement", "type");
        }

        /// <summary>
        /// This function will return an instance of a calibration requirement with common values validated to match the given <see paramref="parameters" />
        /// </summary>
        /// <param name="type">the type of the parameters requirement</param>
        /// <param Name="parameters">the list of parameters used for this requirement</param>
        /// <returns>return a new Calibration requirement implementation with all common values set to driver recommendations matching the common values of the list of parameters</returns>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters are ignored; this forwards to the one-argument overload, which always
            // throws.
            return GetCalibrationRequirement(type);
        }

        /// <summary>Blocking version of the <see cref="M:Brimeto.Ssi.Interfaces.TotalStation.Calibration.GreenHighPowerLaserCalibration.BeginRunCalibration(System.Collections.Generic.IEnumerable{Brimeto.Ssi.Interfaces.Calibration.ICalibrationParameter},System.AsyncCallback,System.Object)" /> Method</summary>
        /// <param name="parameters">A list of <see cref="T:Brimeto.Ssi.Interfaces.Calibration.ICalibrationParameter" /> used for the calibration</param>
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Blocks until the driver returns, using the same parameter mapping as the tilt
            // compensator adapter.
            calibrationProxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
        }

        /// <summary>The EndRunCalibration method should be called after a successful call of <see cref="M:Brimeto.Ssi.Interfaces.TotalStation.Calibration.GreenHighPowerLaserCalibration.BeginRunCalibration(System.Collections.Generic.IEnumerable{Brimeto.Ssi.Interfaces.Calibration.ICalibrationParameter},System.AsyncCallback,System.Object)" />.<para />
        /// The interface implementation here is asynchron, you can call run Calibration with a directly method in a different computing thread.<para />
        /// Please keep in mind that you have to call EndRunCalibration method in the same thread after calibration was finished (with complete or error flags)</summary>
        /// <param name="asyncResult"><see cref="M:Brimeto.Ssi.Interfaces.TotalStation.Calibration.GreenHighPowerLaserCalibration.BeginRunCalibration(System.Collections.Generic.IEnumerable{Brimeto.Ssi.Interfaces.Calibration.ICalibrationParameter},System.AsyncCallback,System.Object)" /> result</param>
        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// A single <see cref="T:Brimeto.Ssi.Interfaces.Calibration.CalibrationContainer" /> representing a calibration in the total station domain
    /// </summary>
    internal class ProxySsiCalibration : SsiCalibration
    {
        #region Fields

        #region Private

        private readonly ProxySensor proxyBridge;

        #endregion

        #endregion

        #region Constructor

        /// <summary>Create a new calibration container with features for a ssi 2.0 total station driver.</summary>
        /// <param name="proxySensor">the owning sensor bridge for the parameter</param>
        /// <param name="interfaceProxy">The ssi interface proxy of this container</param>
        public ProxySsiCalibration(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
            : base(proxySensor, interfaceProxy)
        {
            // The sensor is also kept here because MapCalibration passes it to every adapter it
            // creates.
            proxyBridge = proxySensor;
        }

        #endregion

        #region Properties

        #region Protected

        /// <summary><see cref="M:Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.SsiCalibration.MapCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy)" /></summary>
        protected override CalibrationContainer MapCalibration(ICalibrationContainerProxy calibrationContainerProxy)
        {
            // The container's type tag picks both the adapter class and the typed proxy cast, so
            // each case must pair a tag with the matching getXxxCalibration call; an unknown tag
            // falls through to the base mapping instead of failing here.
            switch (calibrationContainerProxy.getType())
            {
                case CalibrationTypeProxy.CT_AutolockAutomaticCalibration:
                    return new AutolockCalibrationAdapter(proxyBridge, IAutolockAutomaticCalibrationProxy.getAutolockAutomaticCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.CT_AutolockCalibration:
                    return new AutolockCalibrator(proxyBridge, IAutolockCalibrationProxy.getAutolockCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.CT_CollimationErrorCalibration:
                    return new CollimationErrorCalibrationAdapter(proxyBridge, ICollimationErrorCalibrationProxy.getCollimationErrorCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.CT_TrunnionAxisErrorCalibration:
                    return new TrunnionAxisErrorCalibrationAdapter(proxyBridge, ITrunnionAxisErrorCalibrationProxy.getTrunnionAxisErrorCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.CT_CompensatorCalibration:
                    return new TiltCompensatorCalibration(proxyBridge, ITiltCompensatorCalibrationProxy.getTiltCompensatorCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.CT_GreenHighPowerLaserCalibration:
                    return new GreenHighPowerLaserCalibrationAdapter(proxyBridge, IGreenHighPowerLaserCalibrationProxy.getGreenHighPowerLaserCalibration(calibrationContainerProxy));
                default:
                    return base.MapCalibration(calibrationContainerProxy);
            }
        }

        /// <summary>Maps a single calibration type from driver to common interface</summary>
        /// <param name="calibrationTypeProxy">the type proxy of this calibration</param>
        /// <returns>The Common interface calibration type</returns>
        protected override CalibrationType MapCalibrationType(CalibrationTypeProxy calibrationTypeProxy)
        {
            // Keep these cases in step with MapCalibration above: a tag handled there but not here
            // would get an adapter whose type comes from the base mapping. CT_CompensatorCalibration maps to
            // Compensator, not to a tilt-named type.
            switch (calibrationTypeProxy)
            {
                case CalibrationTypeProxy.CT_AutolockAutomaticCalibration:
                    return CalibrationTypeTotalStation.AutolockAutomatic;
                case CalibrationTypeProxy.CT_AutolockCalibration:
                    return CalibrationTypeTotalStation.Autolock;
                case CalibrationTypeProxy.CT_CollimationErrorCalibration:
                    return CalibrationTypeTotalStation.CollimationError;
                case CalibrationTypeProxy.CT_TrunnionAxisErrorCalibration:
                    return CalibrationTypeTotalStation.TrunnionAxisError;
                case CalibrationTypeProxy.CT_CompensatorCalibration:
                    return CalibrationTypeTotalStation.Compensator;
                case CalibrationTypeProxy.CT_GreenHighPowerLaserCalibration:
                    return CalibrationTypeTotalStation.GreenHighPowerLaser;
                default:
                    return base.MapCalibrationType(calibrationTypeProxy);
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// The step mapper from driver to Common interface
    /// </summary>
    internal class CalibrationStepMapper : StepMapper
    {
        #region Constructor

        /// <summary>Constructor</summary>
        /// <param name="proxySensor">The ssi proxy sensor</param>
        public CalibrationStepMapper(ProxySensor proxySensor) : base(proxySensor)
        {
        }

        #endregion

        #region Public

        /// <summary>Maps a single <see cref="T:Brimeto.Ssi.Interfaces.Calibration.ICalibrationStep" /> from driver to interface</summary>
        /// <param name="step">the calibration step proxy</param>
        /// <returns>The mapped interface calibration step</returns>
        public override ICalibrationStep MapStep(ICalibrationStepProxy step)
        {
            // Only result steps get a CalibrationResultMapper; every other step type is left
            // to the base mapper, so adding a step type here changes what Steps returns for every
            // adapter sharing this mapper.
            switch (step.getType())
            {
                case CalibrationStepTypeProxy.CST_Result:
                    return new CalibrationResultMapper(ProxySensor, step);
                default:
                    return base.MapStep(step);
            }
        }

        #endregion
    }
}
