/*
 * Resets the calibration offsets of one of the instrument's cameras as a single automatic
 * calibration step. The constructor builds the camera list from the instrument's capabilities and
 * preselects the first camera. It then wraps RunReset in a step that a CalibrationRunner drives.
 * RunCalibrationBlocking marks this calibration as active on the shared calibration base, runs the
 * step with the caller's parameters, and clears the mark afterwards. Both a run and a
 * parameterised requirement query first read the camera parameter, which must name a camera in the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Vision.Calibration;
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace DeviceMessages
{
    internal class CameraCalibrationResetDriver : CameraCalibrationReset
    {
        private readonly InstrumentSensor _sensor;
        private readonly SsiCalibrationBase _calibrationBase;

        private readonly CalibrationRunner _calibrationRunner;
        private CameraInformation _selectedCamera;
        /// <summary>
        /// Cameras the instrument supports, in the fixed order WideXs, Wide, Tele, ZoomImage; the
        /// list is empty if none of the four is supported.
        /// </summary>
        private readonly List<CameraInformation> _cameras;

        #region ICalibration Members

        public CameraCalibrationResetDriver(InstrumentSensor sensor, SsiCalibrationBase calibrationBase)
        {
            _sensor = sensor;
            _calibrationBase = calibrationBase;

            #region Camera list
            _cameras = new List<CameraInformation>();
            if(_sensor.Instrument.SupportsCapability(InstrumentFeature.WideXsCamera))
                _cameras.Add(CameraInformation.WideXs);
            if(_sensor.Instrument.SupportsCapability(InstrumentFeature.WideCamera))
                _cameras.Add(CameraInformation.Wide);
            if(_sensor.Instrument.SupportsCapability(InstrumentFeature.TeleCamera))
                _cameras.Add(CameraInformation.Tele);
            if(_sensor.Instrument.SupportsCapability(InstrumentFeature.ZoomImageCamera))
                _cameras.Add(CameraInformation.ZoomImage);
            // With an empty list this holds the type's default until a valid camera parameter is
            // applied.
            _selectedCamera = _cameras.FirstOrDefault();
            #endregion

            #region Class for Auto Calibration
            // The reset step binds RunReset, which receives the calibration parameters.
            Step1ResetCalibration = new CalibrationStepAutomatic(AutomaticAction.ResetCalibration, RunReset);
            #endregion
            _calibrationRunner = new CalibrationRunner(OnCalibrationStepChanged, Step1ResetCalibration);
        }
        #endregion
        #region Automatic Calibration
        private void RunReset(IEnumerable<ICalibrationParameter> calibrationParameters)
        {
            SetParameters(calibrationParameters);
            // The selection is updated first, so the offsets are cleared for the camera named in
            // the parameters rather than for an earlier choice.
            _sensor.Instrument.ClearOffsets(_selectedCamera);
        }

        private void SetParameters(IEnumerable<ICalibrationParameter> calibrationParameters)
        {
            if(calibrationParameters == null)
            {
                throw new ArgumentNullException(nameof(calibrationParameters));
            }

            // Only the first camera parameter counts, and any later ones are ignored. For example,
            // if the list holds Wide and Tele and the parameter names ZoomImage, the method throws
            // before the selection changes.
            CalibrationParameterCameraInformation cameraInformation = calibrationParameters.OfType<CalibrationParameterCameraInformation>().FirstOrDefault();
            if(cameraInformation == null || !_cameras.Contains(cameraInformation.CameraInformation))
            {
                throw new ArgumentNullException(nameof(CameraInformation));
            }

            // The selection persists on the instance and carries over to later calls.
            _selectedCamera = cameraInformation.CameraInformation;
        }

        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            yield return CalibrationParameterTypeVision.CameraInformation;
        }
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            // No requirement types are offered, so every requirement query ends in an exception.
            yield break;
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            throw new NotSupportedException("Calibration requirement type is not supported");
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters are still validated and the camera selection updated before the
            // unsupported-type exception is thrown.
            SetParameters(parameters);
            return GetCalibrationRequirement(type);
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            const string unsupportedParameterMessage = "Parameter type is not supported.";

            if(!IsSupported(type))
                throw new ArgumentException(unsupportedParameterMessage, nameof(type));

            // The default parameter proposes the first camera and offers the whole list as
            // choices; First throws if the list is empty.
            if(type == CalibrationParameterTypeVision.CameraInformation)
                return new CalibrationParameterCameraInformation(_cameras.First(), _cameras); 
            if(type == CalibrationParameterType.IgnoreWarning)
                return new CalibrationParameterIgnoreWarning(false);

            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            _sensor.CheckConnected();
            // The finally block restores None even when the run is canceled or throws, including
            // when parameters is null and ToArray fails.
            _calibrationBase.ActiveCalibrationType = Type;
            try
            {
                // A canceled run is reported to the caller as an exception rather than as a return
                // value.
                if(_calibrationRunner.RunSteps(parameters.ToArray()) == CalibrationState.CalibrationCanceled)
                throw new Brimeto.Ssi.OperationCanceledException("Operation has been canceled.");
            }
            finally
            {
                _calibrationBase.ActiveCalibrationType = CalibrationType.None;
            }
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Exposes the runner's step list, built from the single reset step.
        /// </summary>
        public override IEnumerable<ICalibrationStep> Steps => _calibrationRunner.Steps;

        #endregion
    }
}
