/*
 * Runs a seven-step camera calibration on an instrument: aim, measure on face 1, change face, aim
 * again, measure on face 2, compute a collimation result, then apply it. The constructor binds
 * each step to a private method and gives them, in that order, to a runner. RunCalibrationBlocking
 * checks the connection and the target mode, marks this calibration active, and hands the caller's
 * parameters to the runner. The two measure steps fill the angle and distance fields. The result
 * and apply steps read them through ValidateMeasurements, which can reorder them, so both
 * measurements must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.Vision.Calibration;
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace DeviceMessages
{
	internal partial class CameraCalibrator : CameraCalibration
	{
		/// <summary>
		/// This is an iterator, so validation and the instrument computation run only when the
		/// caller enumerates the sequence. It yields exactly one collimation result.
		/// </summary>
		private System.Collections.Generic.IEnumerable<ICalibrationResult> ComputeResults(System.Collections.Generic.IEnumerable<ICalibrationParameter> calibrationParameters)
		{
			this.ValidateMeasurements(calibrationParameters);
			double horizontalAngle;
			double distance;
			this.sensor.Instrument.ComputeAngles(this.cameraInformation, this.face1Angles.HorizontalAngle, this.face1Angles.VerticalAngle, this.face2Angles.HorizontalAngle, this.face2Angles.VerticalAngle, out horizontalAngle, out distance);
			yield return new CalibrationResultCollimationError(horizontalAngle, distance);
			yield break;
		}

		/// <summary>
		/// Takes the first camera-information parameter and ignores any others. It then checks the
		/// stored face measurements and may swap them in place.
		/// </summary>
		private void ValidateMeasurements(System.Collections.Generic.IEnumerable<ICalibrationParameter> calibrationParameters)
		{
			CalibrationParameterCameraInformation calibrationParameterCameraInformation = calibrationParameters.OfType<CalibrationParameterCameraInformation>().FirstOrDefault<CalibrationParameterCameraInformation>();
			if (calibrationParameterCameraInformation == null)
			{
				throw new ArgumentNullException("CameraInformation");
			}
			this.cameraInformation = calibrationParameterCameraInformation.CameraInformation;
			// Rejects zero and negative distances as well, which guards the division on the next
			// check.
			if (this.face2Distance < double.Epsilon)
			{
				throw new ArgumentNullException("Distance measurement on Face 2 is invalid.");
			}
			// The relative difference must stay within 5%. For example, 100.0 and 104.0 give |1 -
			// 0.9615| = 0.0385 and pass, while 100.0 and 94.0 give 0.0638 and fail. A face 1
			// distance of zero gives a difference of 1 and fails.
			if (Math.Abs(1.0 - this.face1Distance / this.face2Distance) > 0.05)
			{
				throw new CalibrationException("Distance on Face 1 and Face 2 differs too much! Maximum is 5%");
			}
			// Puts the smaller vertical angle in face1Angles, so the two faces may be measured in
			// either order. Because the fields change, a second call finds them already ordered
			// and does not swap back.
			if (this.face1Angles.VerticalAngle > this.face2Angles.VerticalAngle)
			{
				SphericalAngles angles = this.face1Angles;
				this.face1Angles = this.face2Angles;
				this.face2Angles = angles;
			}
			// Face 1 must lie in [0, π] and face 2 in [π, 2π], with both ends inclusive. For
			// example, 1.5 and 4.8 pass, but 1.5 and 1.6 fail because both lie on the same face.
			if (this.face1Angles.VerticalAngle >= 0.0 && this.face1Angles.VerticalAngle <= 3.141592653589793 && this.face2Angles.VerticalAngle >= 3.141592653589793 && this.face2Angles.VerticalAngle <= 6.283185307179586)
			{
				return;
			}
			throw new CalibrationException("Measurements were not taken on both Face 1 and Face 2.");
		}

		/// <summary>
		/// Validates again because this is a separate step, and it reloads cameraInformation from
		/// the parameters passed to this step.
		/// </summary>
		private void ApplyResults(System.Collections.Generic.IEnumerable<ICalibrationParameter> calibrationParameters)
		{
			this.ValidateMeasurements(calibrationParameters);
			this.sensor.Instrument.ApplyMeasurement(this.cameraInformation, this.face1Angles.HorizontalAngle, this.face1Angles.VerticalAngle, this.face2Angles.HorizontalAngle, this.face2Angles.VerticalAngle);
		}

		private void MeasureFace1(System.Collections.Generic.IEnumerable<ICalibrationParameter> p)
		{
			this.MeasureAnglesAndDistance(out this.face1Angles, out this.face1Distance);
		}

		/// <summary>
		/// Measures angles and distance to the target the camera is aimed at.
		/// </summary>
		private void MeasureAnglesAndDistance(out SphericalAngles angles, out double distance)
		{
			// Uses the instrument's own distance and direction standard deviations. The slope
			// distance is what the 5% check compares.
			IObservationContainer observations = this.sensor.Instrument.MeasureObservations(true, this.sensor.Instrument.GetStdDevDistance(), this.sensor.Instrument.GetStdDevDirection());
			angles = observations.GetObservation<IAngleObservation>().Angles;
			distance = observations.GetObservation<IDistanceObservation>().SlopeDistance;
		}

		private void ChangeFace(System.Collections.Generic.IEnumerable<ICalibrationParameter> p)
		{
			// Only blocks until the instrument reports ready, so the following manual aim starts
			// from an idle instrument.
			this.sensor.Instrument.WaitForReady();
		}

		private void MeasureFace2(System.Collections.Generic.IEnumerable<ICalibrationParameter> p)
		{
			this.MeasureAnglesAndDistance(out this.face2Angles, out this.face2Distance);
		}

		public override System.Collections.Generic.IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
		{
			yield return CalibrationParameterTypeVision.CameraInformation;
			yield break;
		}

		public override System.Collections.Generic.IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
		{
			yield break;
		}

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
		{
			throw new NotSupportedException("Calibration Requirement type is not supported");
		}

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, System.Collections.Generic.IEnumerable<ICalibrationParameter> parameters)
		{
			return this.GetCalibrationRequirement(type);
		}

		/// <summary>
		/// Any type other than camera information fails the support check or the final throw.
		/// </summary>
		public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
		{
			if (!this.IsSupported(type))
			{
				throw new ArgumentException("Parameter Type is not supported.", "type");
			}
			if (type == CalibrationParameterTypeVision.CameraInformation)
			{
				// Defaults to Camera0 and offers three cameras as choices.
				return new CalibrationParameterCameraInformation(CameraInformation.Camera0, new System.Collections.Generic.List<CameraInformation>
				{
					CameraInformation.Camera0,
					CameraInformation.Camera1,
					CameraInformation.Camera2
				});
			}
			throw new NotSupportedException("Calibration parameter type is not supported");
		}

		public override void RunCalibrationBlocking(System.Collections.Generic.IEnumerable<ICalibrationParameter> parameters)
		{
			InstrumentSensor instrumentSensor = this.sensor;
			instrumentSensor.CheckConnected();
			// The finally block resets this to None, so a thrown error, a working-mode rejection
			// or a cancellation all leave no calibration marked active.
			this.calibrationBase.ActiveCalibrationType = this.Type;
			try
			{
				IPrismAdvancedTarget prismAdvancedTarget = this.sensor.GetInterfaceInternal<Brimeto.Ssi.Interfaces.TotalStation.Targets.ISsiTargets>().GetTarget() as IPrismAdvancedTarget;
				// A target in direct reflex mode is rejected before any step runs.
				if (prismAdvancedTarget != null && prismAdvancedTarget.WorkingMode == WorkingMode.DirectReflex)
				{
					throw new WorkingModeException();
				}
				// The parameters are copied into an array once, so every step receives the same
				// set even when the source is a lazy sequence.
				CalibrationState calibrationState = this.runner.RunSteps(parameters.ToArray<ICalibrationParameter>());
				if (calibrationState == CalibrationState.CalibrationCanceled)
				{
					// A cancelled run is reported to the caller as an exception, not as a silent
					// return.
					throw new Brimeto.Ssi.OperationCanceledException("Operation has been canceled.");
				}
			}
			finally
			{
				this.calibrationBase.ActiveCalibrationType = CalibrationType.None;
			}
		}

		public override void EndRunCalibration(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		public override System.Collections.Generic.IEnumerable<ICalibrationStep> Steps
		{
			get
			{
				return this.runner.Steps;
			}
		}

		public CameraCalibrator(InstrumentSensor sensor, SsiCalibrationBase calibrationBase)
		{
			this.sensor = sensor;
			this.calibrationBase = calibrationBase;
			CalibrationStepAutomatic measureFace1Step = new CalibrationStepAutomatic(AutomaticAction.Measure, new Action<IEnumerable<ICalibrationParameter>>(this.MeasureFace1));
			CalibrationStepAutomatic changeFaceStep = new CalibrationStepAutomatic(AutomaticAction.ChangeFace, new Action<IEnumerable<ICalibrationParameter>>(this.ChangeFace));
			CalibrationStepAutomatic measureFace2Step = new CalibrationStepAutomatic(AutomaticAction.Measure, new Action<IEnumerable<ICalibrationParameter>>(this.MeasureFace2));
			base.Step1AimToTarget = new CalibrationStepManual(ManualAction.AimToTarget);
			base.Step2MeasureOnFace1 = measureFace1Step;
			base.Step3ChangeFace = changeFaceStep;
			base.Step4AimToTarget = new CalibrationStepManual(ManualAction.AimToTarget);
			base.Step5MeasureOnFace2 = measureFace2Step;
			base.Step6Result = new CalibrationStepResult(new Func<IEnumerable<ICalibrationParameter>, IEnumerable<ICalibrationResult>>(this.ComputeResults));
			base.Step7ApplyResults = new CalibrationStepAutomatic(AutomaticAction.ApplyResults, new Action<IEnumerable<ICalibrationParameter>>(this.ApplyResults));
			// Only the two measure steps get a cancel action. It stops an instrument measurement
			// that is in progress.
			measureFace1Step.SetCancelAction(new Action(sensor.Instrument.StopMeasurement));
			measureFace2Step.SetCancelAction(new Action(sensor.Instrument.StopMeasurement));
			// The array order is the execution order, and the runner reports each step change
			// through OnCalibrationStepChanged.
			this.runner = new CalibrationRunner(new CalibrationRunner.OnCalibrationChangedDelegate(base.OnCalibrationStepChanged), new ICalibrationStep[]
			{
				base.Step1AimToTarget,
				base.Step2MeasureOnFace1,
				base.Step3ChangeFace,
				base.Step4AimToTarget,
				base.Step5MeasureOnFace2,
				base.Step6Result,
				base.Step7ApplyResults
			});
		}

		private readonly InstrumentSensor sensor;

		private readonly SsiCalibrationBase calibrationBase;

		private readonly CalibrationRunner runner;

		/// <summary>
		/// Written by the face 1 measure step. ValidateMeasurements may swap it with face2Angles.
		/// </summary>
		private SphericalAngles face1Angles;

		private SphericalAngles face2Angles;

		/// <summary>
		/// Slope distances from the two measure steps. ValidateMeasurements does not swap them when
		/// it swaps the angles, but the 5% check is symmetric enough that this order does not
		/// matter for the tolerance.
		/// </summary>
		private double face1Distance;

		private double face2Distance;

		/// <summary>
		/// Set from the parameters each time ValidateMeasurements runs, and used by both the
		/// compute and apply calls to the instrument.
		/// </summary>
		private CameraInformation cameraInformation;
	}
}
