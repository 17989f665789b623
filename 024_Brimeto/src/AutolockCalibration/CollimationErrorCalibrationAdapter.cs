/*
 * Wraps the native collimation-error calibration so it can be used through the managed
 * CollimationErrorCalibration base. Steps are fetched from the native side once, converted by a
 * shared CalibrationStepMapper and cached. The same mapper is handed to the step-changed listener,
 * so events and the Steps list use one conversion. Requirement types and parameter types cross the
 * boundary through MappingTable lookups. No parameter types are advertised and CreateParameter
 * always throws, yet RunCalibrationBlocking still maps whatever parameters it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace AutolockCalibration
{
	internal class CollimationErrorCalibrationAdapter : CollimationErrorCalibration
	{
		/// <summary>
		/// The native calibration that every query and run is delegated to.
		/// </summary>
		private readonly ICollimationErrorCalibrationProxy proxyObject;

		private readonly CalibrationStepMapper stepMapper;

		/// <summary>
		/// Holds the native calibration's add and remove delegates for step-changed listeners and
		/// uses them when managed handlers subscribe or unsubscribe.
		/// </summary>
		private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> calibrationStepChangedBridgeContainer;

		/// <summary>
		/// Mapped steps, built on the first Steps read and reused afterwards, so every later read
		/// returns the same list instance.
		/// </summary>
		private List<ICalibrationStep> stepCache_;

		/// <summary>
		/// Native step vector kept after the first getSteps call.
		/// </summary>
		private ICalibrationStepVector proxySteps_;

		/// <summary>Creates the adapter over the native calibration; step changes are forwarded through
		/// a listener registered with the native calibration.</summary>
		/// <param name="proxySensor">the owning sensor bridge</param>
		/// <param name="calibrationProxy">the native calibration</param>
		public CollimationErrorCalibrationAdapter(ProxySensor proxySensor, ICollimationErrorCalibrationProxy calibrationProxy)
		{
			this.proxyObject = calibrationProxy;
			this.stepMapper = new CalibrationStepMapper(proxySensor);
			this.calibrationStepChangedBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
				proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
		}

		public sealed override IEnumerable<ICalibrationStep> Steps
		{
			get
			{
				if (stepCache_ == null)
				{
					stepCache_ = new List<ICalibrationStep>();
					if (proxySteps_ == null)
					{
						proxySteps_ = proxyObject.getSteps();
					}
					using (ICalibrationStepVector.ICalibrationStepVectorEnumerator iCalibrationStepVectorEnumerator = proxySteps_.GetEnumerator())
					{
						while (iCalibrationStepVectorEnumerator.MoveNext())
						{
							ICalibrationStepProxy current = iCalibrationStepVectorEnumerator.Current;
							stepCache_.Add(stepMapper.MapStep(current));
						}
					}
				}
				return stepCache_;
			}
		}

		public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
		{
			add
			{
				calibrationStepChangedBridgeContainer.Add(value);
				// The mapper is set after Add on each subscription, so the listener held by the
				// container converts native steps with the same mapper that built Steps.
				calibrationStepChangedBridgeContainer.GetListener().SetStepMapper(stepMapper);
			}
			remove
			{
				calibrationStepChangedBridgeContainer.Remove(value);
			}
		}

		public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
		{
			return Enumerable.Empty<CalibrationParameterType>();
		}

		public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
		{
			// No parameter types are listed as supported, so every type is rejected here.
			throw new ArgumentException("Unsupported parameter", "type");
		}

		public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
		{
			using (CalibrationRequirementTypeVector.CalibrationRequirementTypeVectorEnumerator enumerator = proxyObject.listSupportedCalibrationRequirementTypes().GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					CalibrationRequirementTypeProxy current = enumerator.Current;
					// Each native requirement type is translated back to its managed key through
					// the shared requirement mapping table.
					yield return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapValueToKey(current);
				}
			}
		}

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
		{
			// The managed type is mapped to its native value, the native requirement is fetched,
			// and that requirement is then converted back to a managed one.
			return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.ToCalibrationRequirement(proxyObject.getCalibrationRequirement(MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapKeyToValue(type)));
		}

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
		{
			// The parameters are ignored, so the result equals that of the single-argument
			// overload.
			return GetCalibrationRequirement(type);
		}

		public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
		{
			// Managed parameters are translated through the parameter mapping table before they
			// are passed to the native run.
			proxyObject.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
		}

		public override void EndRunCalibration(IAsyncResult asyncResult)
		{
			// Completing an asynchronous run is handed entirely to AsyncHelper.
			AsyncHelper.EndMethod(asyncResult);
		}
	}
}
