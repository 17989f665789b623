/*
 * Runs the instrument's tilt-compensator calibration as a single automatic step. The constructor
 * wraps CalibrateTiltOffset in a step whose cancel action stops tilt calibration. It hands that
 * step to a CalibrationRunner, which reports step changes through OnCalibrationStepChanged.
 * RunCalibrationBlocking checks the connection, marks this calibration active on the shared
 * calibration base, rejects unsuitable targets, then runs the steps. The active type is reset to
 * None however the run ends. No parameters or requirements are supported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
namespace DeviceMessages
{
	internal class CompensatorCalibrator : CompensatorCalibration
	{
		private readonly InstrumentSensor sensor;
		private readonly SsiCalibrationBase calibrationBase;
		private readonly CalibrationRunner runner;

		public CompensatorCalibrator(InstrumentSensor sensor, SsiCalibrationBase calibrationBase)
		{
			this.sensor = sensor;
			this.calibrationBase = calibrationBase;
			CalibrationStepAutomatic calibrateStep = new CalibrationStepAutomatic(AutomaticAction.CalibrateTilt, RunCompensatorCalibration);
			calibrateStep.SetCancelAction(this.sensor.Instrument.StopTiltCalibration);
			Step1Calibrate = calibrateStep;
			runner = new CalibrationRunner(OnCalibrationStepChanged, new ICalibrationStep[] { Step1Calibrate });
		}

		public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
		{
			yield break;
		}

		public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
		{
			yield break;
		}

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
		{
			throw new NotSupportedException("Calibration Requirement type is not supported");
		}

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
		{
			// The parameters are ignored, so this overload throws NotSupportedException just like
			// the one-argument form.
			return GetCalibrationRequirement(type);
		}

		public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
		{
			throw new NotSupportedException("Calibration parameter type is not supported");
		}

		public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
		{
			sensor.CheckConnected();
			calibrationBase.ActiveCalibrationType = Type;
			try
			{
				ITarget target = sensor.GetInterfaceInternal<ISsiTargets>().GetTarget();
				IPrismAdvancedTarget prismTarget = target as IPrismAdvancedTarget;
				// The cast gives null when the target lacks that interface, so only advanced prism
				// targets have their working mode checked.
				if (prismTarget != null && prismTarget.WorkingMode != WorkingMode.Prism)
				{
					throw new WorkingModeException();
				}
				IDirectReflexTarget directReflexTarget = target as IDirectReflexTarget;
				if (directReflexTarget != null && directReflexTarget.UseLaserPointer)
				{
					throw new LaserPointerException();
				}
				// A canceled run throws instead of returning normally.
				if (runner.RunSteps(parameters.ToArray()) == CalibrationState.CalibrationCanceled)
				{
					throw new Brimeto.Ssi.OperationCanceledException("Operation has been canceled.");
				}
			}
			finally
			{
				// This runs even when a target check throws, so a rejected target does not leave
				// this calibration marked active.
				calibrationBase.ActiveCalibrationType = CalibrationType.None;
			}
		}

		public override void EndRunCalibration(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		public override IEnumerable<ICalibrationStep> Steps
		{
			get
			{
				return runner.Steps;
			}
		}

		/// <summary>
		/// The body of the step; the parameters are not used.
		/// </summary>
		private void RunCompensatorCalibration(IEnumerable<ICalibrationParameter> parameters)
		{
			sensor.Instrument.CalibrateTiltOffset();
		}
	}
}
