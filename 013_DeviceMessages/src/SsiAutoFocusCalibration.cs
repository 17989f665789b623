/*
 * Runs a seven-step auto-focus calibration in which two manual focus adjustments bracket readings
 * of the instrument's offset on each face, then reports those two values and writes them back. The
 * constructor wires each step to a private handler and hands the steps, in order, to a
 * CalibrationRunner, which RunCalibrationBlocking drives. The two offset fields are the only state
 * carried between steps. The measure handlers fill them and the result and apply handlers read
 * them, so those steps depend on running after both measurements. No calibration parameters or
 * requirements are offered.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeviceMessages
{
    internal class SsiAutoFocusCalibration : Brimeto.Ssi.Interfaces.TotalStation.Calibration.AutoFocusCalibration
    {
        private readonly InstrumentSensor sensor;
        private readonly SsiCalibrationBase calibrationBase;
        private readonly CalibrationRunner runner;
        /// <summary>
        /// Hold the offsets read on face 1 and face 2. Until the matching measure step runs, each
        /// keeps its previous value, which is zero on a new instance.
        /// </summary>
        private double face1Offset;
        private double face2Offset;

        public SsiAutoFocusCalibration(InstrumentSensor sensor, SsiCalibrationBase calibrationBase)
        {
            this.sensor = sensor;
            this.calibrationBase = calibrationBase;
            Step1AdjustFocus = (ICalibrationStepManual)new CalibrationStepManual(ManualAction.AdjustFocus);
            Step2MeasureOnFace1 = (ICalibrationStepAutomatic)new CalibrationStepAutomatic(AutomaticAction.Measure, new Action<IEnumerable<ICalibrationParameter>>(MeasureFace1));
            Step3ChangeFace = (ICalibrationStepAutomatic)new CalibrationStepAutomatic(AutomaticAction.ChangeFace, new Action<IEnumerable<ICalibrationParameter>>(ChangeFace));
            this.Step4AdjustFocus = (ICalibrationStepManual)new CalibrationStepManual(ManualAction.AdjustFocus);
            Step5MeasureOnFace2 = (ICalibrationStepAutomatic)new CalibrationStepAutomatic(AutomaticAction.Measure, new Action<IEnumerable<ICalibrationParameter>>(MeasureFace2));
            Step6Result = (ICalibrationStepResult)new CalibrationStepResult(new Func<IEnumerable<ICalibrationParameter>, IEnumerable<ICalibrationResult>>(ComputeResults));
            Step7ApplyResults = (ICalibrationStepAutomatic)new CalibrationStepAutomatic(AutomaticAction.ApplyResults, new Action<IEnumerable<ICalibrationParameter>>(ApplyResults));
            // The order of the steps here is the run order, so the apply step reads the offsets
            // only after both measure steps have stored them.
            this.runner = new CalibrationRunner(new CalibrationRunner.OnCalibrationChangedDelegate(this.OnCalibrationStepChanged), Step1AdjustFocus, Step2MeasureOnFace1, Step3ChangeFace, Step4AdjustFocus, Step5MeasureOnFace2, Step6Result, Step7ApplyResults);
        }

        private void ReadAutoFocusOffset(out double offset)
        {
            this.sensor.Instrument.GetOffset(out offset);
        }

        /// <summary>
        /// Because this is an iterator, it reads the two fields when the result is enumerated, not
        /// when the method is called.
        /// </summary>
        private IEnumerable<ICalibrationResult> ComputeResults(IEnumerable<ICalibrationParameter> calibrationParameters)
        {
            yield return (ICalibrationResult)new CalibrationResultAutoFocusOffset(face1Offset, face2Offset);
        }

        private void ApplyResults(IEnumerable<ICalibrationParameter> calibrationParameters)
        {
            sensor.Instrument.SetFaceOffsets(face1Offset, face2Offset);
        }

        /// <summary>
        /// No parameter types are listed, which matches CreateParameter rejecting every type.
        /// </summary>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            yield break;
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            throw new NotSupportedException("Calibration Parameter type is not supported");
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            yield break;
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            throw new NotSupportedException("Calibration Requirement type is not supported");
        }

        /// <summary>
        /// Delegates to the single-argument overload, so it also throws NotSupportedException for
        /// every type.
        /// </summary>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            return GetCalibrationRequirement(type);
        }

        /// <summary>
        /// The active calibration type is set before the try, and the finally assigns None on
        /// success, cancellation or any exception. A null parameters argument fails in ToArray
        /// inside the try, so the type is reset in that case too.
        /// </summary>
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            sensor.CheckConnected();
            calibrationBase.ActiveCalibrationType = base.Type;
            try
            {
                Brimeto.Ssi.Interfaces.Vision.Camera.ICameraFeatureFocus focus = sensor.GetInterfaceInternal<Brimeto.Ssi.Interfaces.Vision.ISsiVision>().GetCamera(Brimeto.Ssi.Interfaces.Vision.Camera.CameraInformation.Camera1).GetFeature<Brimeto.Ssi.Interfaces.Vision.Camera.ICameraFeatureFocus>(Brimeto.Ssi.Interfaces.Vision.Camera.CameraFeatureType.Focus);
                // Refuses to run while camera 1 reports focus mode Focus. If the focus feature is
                // missing, the run goes ahead.
                if (focus != null && focus.FocusMode == Brimeto.Ssi.Interfaces.Vision.Focus.FocusMode.Focus)
                    throw new Brimeto.Ssi.Interfaces.TotalStation.Targets.WorkingModeException();
                // A canceled run surfaces as an exception rather than a return value.
                if (runner.RunSteps(parameters.ToArray()) == CalibrationState.CalibrationCanceled)
                    throw new Brimeto.Ssi.OperationCanceledException("Operation has been canceled.");
            }
            finally
            {
                calibrationBase.ActiveCalibrationType = Brimeto.Ssi.Interfaces.Calibration.CalibrationType.None;
            }
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public override IEnumerable<ICalibrationStep> Steps => runner.Steps;

        private void MeasureFace1(IEnumerable<ICalibrationParameter> p)
        {
            this.ReadAutoFocusOffset(out face1Offset);
        }

        private void ChangeFace(IEnumerable<ICalibrationParameter> p)
        {
            // The change-face action only waits until the instrument reports ready.
            sensor.Instrument.WaitForReady();
        }

        private void MeasureFace2(IEnumerable<ICalibrationParameter> p)
        {
            this.ReadAutoFocusOffset(out face2Offset);
        }
    }
}
