/*
 * Runs a four-step camera collimation calibration on an instrument: the user aims at a target, the
 * instrument measures, a collimation error is computed, and the result is applied. The constructor
 * builds the step list, and CalibrationRunner drives the steps in order. The measure step stores
 * four orientation values in fields, and the result and apply steps later read them. Each step
 * first re-reads the caller's parameters to choose the active camera and the warning flag.
 * RunCalibrationBlocking marks the calibration as active while the steps run and clears that mark
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.Vision.Calibration;
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace DeviceMessages
{
    internal class CameraCalibrationDriver : CameraCalibrationAutomatic
    {
        private readonly InstrumentSensor instrumentSensor;

        private readonly SsiCalibrationBase ssiCalibration;

        private readonly CalibrationRunner calibrationRunner;

        /// <summary>
        /// Lists only the cameras the instrument reports as supported, in the constructor's fixed
        /// order; it may be empty.
        /// </summary>
        private readonly List<CameraInformation> availableCameras;

        /// <summary>
        /// Null when no camera is supported; each step overwrites it from its parameters.
        /// </summary>
        private CameraInformation activeCamera;

        /// <summary>
        /// Updated only when an IgnoreWarning parameter is present, so a value from an earlier call
        /// carries over to later ones.
        /// </summary>
        private bool ignoreWarning;

        /// <summary>
        /// The four orientation values are written by the measure step and read by the result and
        /// apply steps, so they stay zero until a measurement has run.
        /// </summary>
        private double orientationValue1;

        private double orientationValue2;

        private double orientationValue3;

        private double orientationValue4;

        public CameraCalibrationDriver(InstrumentSensor sensor, SsiCalibrationBase calibrationBase)
        {
            CalibrationStepAutomatic calibrationStepAutomatic;

            instrumentSensor = sensor;

            availableCameras = new List<CameraInformation>();

            // Camera order here sets the default camera, because CreateParameter and the initial
            // activeCamera both take the first entry; a front and left camera gives [Front, Left],
            // and Front is the default.
            if (instrumentSensor.Instrument.SupportsCapability(InstrumentFeature.ConradForwardLookingImage))
            {
                availableCameras.Add(CameraInformation.InstrumentFrontImageStream);
            }

            if (instrumentSensor.Instrument.SupportsCapability(InstrumentFeature.ConradDownLookingImage))
            {
                availableCameras.Add(CameraInformation.InstrumentBackImageStream);
            }

            if (instrumentSensor.Instrument.SupportsCapability(InstrumentFeature.ConradLeftLookingImage))
            {
                availableCameras.Add(CameraInformation.InstrumentLeftImageStream);
            }

            if (instrumentSensor.Instrument.SupportsCapability(InstrumentFeature.ConradRightLookingImage))
            {
                availableCameras.Add(CameraInformation.InstrumentRightImageStream);
            }

            activeCamera = availableCameras.FirstOrDefault();

            ssiCalibration = calibrationBase;

            Step1AimToTarget = new CalibrationStepManual(ManualAction.PointCrosshairOnSightTarget);

            calibrationStepAutomatic = new CalibrationStepAutomatic(AutomaticAction.Measure, Step2MeasureRun);

            // Cancelling the measure step stops the instrument's collimation point collection.
            calibrationStepAutomatic.SetCancelAction(instrumentSensor.Instrument.StopCameraCollimationPoints);

            Step2Measure = (ICalibrationStepAutomatic)calibrationStepAutomatic;

            Step3Result = new CalibrationStepResult(Step3Result_Collimation);

            Step4ApplyResults = new CalibrationStepAutomatic(AutomaticAction.ApplyResults, Step4ApplyResultsRun);

            calibrationRunner = new CalibrationRunner(OnCalibrationStepChanged, Step1AimToTarget, Step2Measure, Step3Result, Step4ApplyResults);
        }

        private void Step2MeasureRun(IEnumerable<ICalibrationParameter> calibrationParameters)
        {
            OnCalibrationParameters(calibrationParameters);

            // The lower bound of the slope-distance requirement is passed to validation as the
            // minimum measuring distance.
            double slopeDistanceMin = GetCalibrationRequirement<ICalibrationRequirementSlopeDistance>(CalibrationRequirementTypeTotalstation.SlopeDistance, calibrationParameters).SlopeDistanceMin;

            // Fills the four orientation fields that the two later steps depend on.
            instrumentSensor.Instrument.ValidateCalibrationMeasurements(activeCamera, out orientationValue1, out orientationValue2, out orientationValue3, out orientationValue4, ignoreWarning, slopeDistanceMin);
        }

        private void OnCalibrationParameters(IEnumerable<ICalibrationParameter> calibrationParameters)
        {
            if (calibrationParameters == null)
            {
                throw new ArgumentNullException("calibrationParameters");
            }
            CalibrationParameterIgnoreWarning calibrationParameterIgnoreWarning = calibrationParameters.OfType<CalibrationParameterIgnoreWarning>().FirstOrDefault();
            if (calibrationParameterIgnoreWarning != null)
            {
                ignoreWarning = calibrationParameterIgnoreWarning.Ignore;
            }
            CalibrationParameterCameraInformation calibrationParameterCameraInformation = calibrationParameters.OfType<CalibrationParameterCameraInformation>().FirstOrDefault();
            // An unsupported camera raises the same exception as a missing one, so any step fails
            // before touching the instrument when the camera is absent or not in availableCameras.
            if (calibrationParameterCameraInformation == null || (!availableCameras.Contains(calibrationParameterCameraInformation.CameraInformation)))
            {
                throw new ArgumentNullException("CameraInformation");
            }
            activeCamera = calibrationParameterCameraInformation.CameraInformation;
            // This runs after the IgnoreWarning parameter is read, so the right camera overrides
            // an explicit false and leaves the field true for later calls.
            if (activeCamera == CameraInformation.InstrumentRightImageStream)
            {
                ignoreWarning = true;
            }
        }

        /// <summary>
        /// Because this is an iterator, parameter checks and ComputeAngles run only when the caller
        /// enumerates the result, not when the method is called.
        /// </summary>
        private IEnumerable<ICalibrationResult> Step3Result_Collimation(IEnumerable<ICalibrationParameter> calibrationParameters)
        {
            OnCalibrationParameters(calibrationParameters);

            instrumentSensor.Instrument.ComputeAngles(activeCamera, orientationValue1, orientationValue2, orientationValue3, orientationValue4, out double horizontal, out double vertical);

            yield return new CalibrationResultCollimationError(horizontal, vertical);
        }

        private void Step4ApplyResultsRun(IEnumerable<ICalibrationParameter> calibrationParameters)
        {
            OnCalibrationParameters(calibrationParameters);

            instrumentSensor.Instrument.ApplyMeasurement(activeCamera, orientationValue1, orientationValue2, orientationValue3, orientationValue4);
        }

        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            yield return CalibrationParameterType.IgnoreWarning;

            yield return CalibrationParameterTypeVision.CameraInformation;
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            yield return CalibrationRequirementTypeTotalstation.SlopeDistance;
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            if (CalibrationRequirementTypeTotalstation.SlopeDistance.Equals(type))
            {
                // The distance range of the instrument's calibration measurements, as MeasurementLimits
                // gives it by default.
                var measurementLimits = new MeasurementLimits();
                return new CalibrationRequirementSlopeDistance(measurementLimits.MinDistance, measurementLimits.MaxDistance);
            }
            throw new NotSupportedException("Calibration Requirement type is not supported");
        }

        /// <summary>
        /// Validating the parameters here can throw and updates activeCamera and ignoreWarning, but
        /// the returned requirement does not depend on them.
        /// </summary>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            OnCalibrationParameters(parameters);

            return GetCalibrationRequirement(type);
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            if (!IsSupported(type))
            {
                throw new ArgumentException("Parameter type is not supported.", "type");
            }
            // With no supported camera, First() throws InvalidOperationException instead of
            // returning a parameter.
            if (type == CalibrationParameterTypeVision.CameraInformation)
            {
                return new CalibrationParameterCameraInformation(availableCameras.First(), availableCameras);
            }
            if (type == CalibrationParameterType.IgnoreWarning)
            {
                // Warnings are not ignored by default.
                return new CalibrationParameterIgnoreWarning(false);
            }
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            var instrument = instrumentSensor;
            // This check runs before the try block, so the finally reset covers only what follows
            // it.
            instrument.CheckConnected();
            ssiCalibration.ActiveCalibrationType = Type;
            try
            {
                // A prism target in prism mode is rejected before any step runs.
                if (instrumentSensor.GetInterfaceInternal<ISsiTargets>().GetTarget() is IPrismAdvancedTarget iPrismTarget && iPrismTarget.WorkingMode == WorkingMode.Prism)
                {
                    throw new WorkingModeException();
                }
                // Copying the parameters into an array once gives every step the same sequence; a
                // null parameters argument makes ToArray throw ArgumentNullException.
                if (calibrationRunner.RunSteps(parameters.ToArray()) == Brimeto.Ssi.Interfaces.Calibration.CalibrationState.CalibrationCanceled)
                {
                    throw new Brimeto.Ssi.OperationCanceledException("Operation has been canceled.");
                }
            }
            finally
            {
                // Clearing the active type in finally means an exception or a cancellation still
                // leaves no calibration marked as active.
                ssiCalibration.ActiveCalibrationType = Brimeto.Ssi.Interfaces.Calibration.CalibrationType.None;
            }
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Exposes the runner's steps, in the order the constructor gave them.
        /// </summary>
        public override IEnumerable<ICalibrationStep> Steps => calibrationRunner.Steps;
    }
}
