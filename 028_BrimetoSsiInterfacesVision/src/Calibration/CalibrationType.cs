using System;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.Vision.Calibration
{
    /// <summary>
    /// Adds camera calibration kinds to the shared calibration types; instances of this class
    /// itself cannot be created from outside because its constructor is private.
    /// </summary>
    public class CalibrationTypeVision : CalibrationType
    {
        CalibrationTypeVision(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Camera calibration type
        /// </summary>
        public static readonly CalibrationType<CameraCalibration> Camera;
        /// <summary>
        /// Camera automatic calibration type
        /// </summary>
        public static readonly CalibrationType<CameraCalibrationAutomatic> CameraAutomatic;
        /// <summary>
        /// Camera reset calibration type
        /// </summary>
        public static readonly CalibrationType<CameraCalibrationReset> CameraReset;

        /// <summary>
        /// Fields are set here rather than inline; the assignment order differs from the
        /// declaration order and has no effect.
        /// </summary>
        static CalibrationTypeVision()
        {
            Camera = new CalibrationType<CameraCalibration>("Camera");
            // Reset and Automatic have their own container types; only Camera is returned by
            // CameraCalibration.Type.
            CameraReset = new CalibrationType<CameraCalibrationReset>("CameraReset");
            CameraAutomatic = new CalibrationType<CameraCalibrationAutomatic>("CameraAutomatic");
        }
    }

    /// <summary>
    /// Represents an <see cref="ICalibrationContainer"/> for Camera Calibration. See <see cref="CalibrationTypeVision"/> for details.
    /// </summary>
    public abstract class CameraCalibration : CalibrationContainer
    {
        /// <summary>
        /// Steps are held as separate fields and set by derived classes through protected setters;
        /// any step a derived class never sets stays null.
        /// </summary>
        ICalibrationStepManual step1AimToTarget;

        /// <summary>
        /// Gets <see cref="ICalibrationStepManual"/> prompting to aim the instrument towards the known target, step 1 in calibration flow.
        /// </summary>
        public ICalibrationStepManual Step1AimToTarget
        {
            get
            {
                return step1AimToTarget;
            }
            protected set
            {
                step1AimToTarget = value;
            }
        }

        /// <summary>
        /// Step numbers give the intended order: aim, measure face 1, change face, aim, measure
        /// face 2, result, apply.
        /// </summary>
        ICalibrationStepAutomatic step2MeasureOnFace1;
        /// <summary>
        /// Gets <see cref="ICalibrationStepAutomatic"/> performing automatic measurements in first face, step 2 in calibration flow.
        /// </summary>
        public ICalibrationStepAutomatic Step2MeasureOnFace1
        {
            get
            {
                return step2MeasureOnFace1;
            }
            protected set
            {
                step2MeasureOnFace1 = value;
            }
        }

        /// <summary>
        /// Typed as an automatic step even though it asks for a face change, so no manual
        /// confirmation type is used here.
        /// </summary>
        ICalibrationStepAutomatic step3ChangeFace;
        /// <summary>
        /// Gets <see cref="ICalibrationStepAutomatic"/> notifying to change face, step 3 in calibration flow.
        /// </summary>
        public ICalibrationStepAutomatic Step3ChangeFace
        {
            get
            {
                return step3ChangeFace;
            }
            protected set
            {
                step3ChangeFace = value;
            }
        }

        ICalibrationStepManual step4AimToTarget;

        /// <summary>
        /// Gets <see cref="ICalibrationStepManual"/> prompting to aim the instrument towards the known target, step 4 in calibration flow.
        /// </summary>
        public ICalibrationStepManual Step4AimToTarget
        {
            get
            {
                return step4AimToTarget;
            }
            protected set
            {
                step4AimToTarget = value;
            }
        }

        ICalibrationStepAutomatic step5MeasureOnFace2;

        /// <summary>
        /// Gets <see cref="ICalibrationStepAutomatic"/> performing automatic measurements in second face, step 5 in calibration flow.
        /// </summary>
        public ICalibrationStepAutomatic Step5MeasureOnFace2
        {
            get
            {
                return step5MeasureOnFace2;
            }
            protected set
            {
                step5MeasureOnFace2 = value;
            }
        }

        /// <summary>
        /// Result is a separate step type, so the summary comes before step 7 applies anything.
        /// </summary>
        ICalibrationStepResult step6Result;

        /// <summary>
        /// Gets <see cref="ICalibrationStepResult"/> notifying about the calibration summary, step 6 in calibration flow.
        /// </summary>
        public ICalibrationStepResult Step6Result
        {
            get
            {
                return step6Result;
            }

            protected set
            {
                step6Result = value;
            }
        }
        /// <summary>
        /// Applying results is the last step and follows the result summary.
        /// </summary>
        ICalibrationStepAutomatic step7ApplyResults;

        /// <summary>
        /// Gets <see cref="ICalibrationStepAutomatic"/> notifying that the calibration results are being applied, step 7 in calibration flow.
        /// </summary>
        public ICalibrationStepAutomatic Step7ApplyResults
        {
            get
            {
                return step7ApplyResults;
            }

            protected set
            {
                step7ApplyResults = value;
            }
        }

        /// <summary>
        /// Always returns the shared Camera identifier, so every derived class reports the same
        /// type whatever its steps.
        /// </summary>
        public override CalibrationType Type
        {
            get
            {
                return CalibrationTypeVision.Camera;
            }
        }
    }
}
