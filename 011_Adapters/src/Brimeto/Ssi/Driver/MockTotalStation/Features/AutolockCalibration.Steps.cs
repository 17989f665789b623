using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Driver.MockTotalStation.Features
{
    public partial class AutolockCalibration
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sensor">The sensor this calibration is associated with.</param>
        /// <param name="calibrationBase">The calibration feature that hosts this calibration.</param>
        public AutolockCalibration(MockSensor sensor, SsiCalibrationBase calibrationBase)
        {
            this.sensor = sensor;
            this.calibrationBase = calibrationBase;

            // The steps are passed to the runner in this order: aim, measure face 1, change face,
            // aim again, measure face 2, results.
            Step1AimToTarget = new CalibrationStepManual(ManualAction.AimToTarget);
            // The measure steps run an empty action and perform no measurement.
            Step2MeasureOnFace1 = new CalibrationStepAutomatic(AutomaticAction.Measure, _ => { });
            Step3ChangeFace = new CalibrationStepAutomatic(AutomaticAction.ChangeFace, ChangeFace);
            Step4AimToTarget = new CalibrationStepManual(ManualAction.AimToTarget);
            Step5MeasureOnFace2 = new CalibrationStepAutomatic(AutomaticAction.Measure, _ => { });
            Step6Results = new CalibrationStepResult(CalculateResults);

            calibrationRunner = new CalibrationRunner(OnCalibrationStepChanged,
                Step1AimToTarget,
                Step2MeasureOnFace1,
                Step3ChangeFace,
                Step4AimToTarget,
                Step5MeasureOnFace2,
                Step6Results);
        }

        /// <summary>
        /// Runs the steps of the calibration and blocks the calling thread until they have finished.
        /// </summary>
        /// <param name="parameters">The calibration parameters.</param>
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Sensor errors are thrown before ActiveCalibrationType is set, so the active type
            // stays unchanged.
            sensor.ThrowSensorErrors();
            // The finally block resets this to None after success, cancellation, or any exception.
            // That includes ArgumentNullException from a null parameters sequence.
            calibrationBase.ActiveCalibrationType = Type;
            try
            {
                if (calibrationRunner.RunSteps(parameters.ToArray()) == CalibrationState.CalibrationCanceled)
                {
                    // Cancellation is reported as Brimeto.Ssi.OperationCanceledException, not the
                    // System exception of the same name.
                    throw new Brimeto.Ssi.OperationCanceledException("Operation has been canceled.");
                }
            }
            finally
            {
                calibrationBase.ActiveCalibrationType = CalibrationType.None;
            }
        }
    }
}
