using System;
using System.Linq;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.XnpProtocol;
using Brimeto.Sally.CameraS;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.Panorama;
using Brimeto.Xnp.Wrapper;

namespace DeviceMessages
{
    internal partial class PanoramaInstrument : Brimeto.Ssi.Driver.XNPCommon.WelvotroInstrument
    {
        // These twelve properties stand again, fuller, in PanoramaInstrument.cs; this copy stays
        // out of the build.
#if SX_DUPLICATE_MEMBERS
        public double HorizontalOffset
        {
            get;
        }

        public double F1ScanLimit
        {
            get;
        }

        public double F1PositionLimit
        {
            get;
        }

        public double VerticalSpeed
        {
            get;
        }

        public double FullCircle
        {
            get;
        }

        public double F2PositionLimit
        {
            get;
        }

        public double JoystickHaSpeedLimit
        {
            get;
        }

        public double JoystickVaSpeedLimit
        {
            get;
        }

        public string FirmwareVersion
        {
            get;
        }

        public string ModelName
        {
            get;
        }

        public string AntennaSerial
        {
            get;
        }

        public string DisplayName
        {
            get;
        }
#endif

        internal void ApplyLinkState(bool fromLinkDown)
        {
            FlagSet flagSet = this.BuildStatusFlags();
            // On link down the device state is authoritative: each local interface is pushed to
            // match the flags, and missing interfaces are skipped.
            if (fromLinkDown)
            {
                if (!flagSet.FlagFour)
                {
                    this.RequestStatusUpdate();
                }
                ObservationMeasurement observationMeasurement = this.sensor.GetInterfaceInternal<ObservationMeasurement>();
                // A measurement still awaited here that the device no longer runs has its last
                // result sent again, which completes it.
                if (observationMeasurement != null && !flagSet.FlagSeven && observationMeasurement.MeasurementState == MeasurementState.Measuring)
                {
                    this.FireLastMeasurement();
                }
                SensorJoystick sensorJoystick = this.sensor.GetInterfaceInternal<SensorJoystick>();
                // The two joystick checks are mutually exclusive on FlagNine, so at most one
                // SetTurningState call runs, and only when the state actually differs.
                if (sensorJoystick != null && flagSet.FlagNine && sensorJoystick.TurningState != TurningState.Manual)
                {
                    sensorJoystick.SetTurningState(TurningState.Manual);
                }
                if (sensorJoystick != null && !flagSet.FlagNine && sensorJoystick.TurningState != TurningState.NotTurning)
                {
                    sensorJoystick.SetTurningState(TurningState.NotTurning);
                }
                ServoDriver servoDriver = this.sensor.GetInterfaceInternal<ServoDriver>();
                // Same pattern for the servo: FlagEight set forces TurnToState.None, cleared
                // forces Running, and an already matching state is left alone.
                if (servoDriver != null && flagSet.FlagEight && servoDriver.TurnToState != TurnToState.NotTurning)
                {
                    servoDriver.SetState(TurnToState.NotTurning);
                }
                if (servoDriver != null && !flagSet.FlagEight && servoDriver.TurnToState != TurnToState.Turning)
                {
                    servoDriver.SetState(TurnToState.Turning);
                }
                CalibrationSet calibrationSet = this.sensor.GetInterfaceInternal<CalibrationSet>();
                if (calibrationSet != null)
                {
                    calibrationSet.InjectCalibrationStates(flagSet);
                }
                SearchCapability searchCapability = this.sensor.GetInterfaceInternal<SearchCapability>();
                if (searchCapability != null)
                {
                    searchCapability.ProcessSensorState(flagSet);
                }
            }
            else
            {
                if (flagSet.FlagNine)
                {
                    this.StopJoystickTurnAndWait();
                }
                if (flagSet.FlagEight)
                {
                    this.StopPositioning();
                }
                if (flagSet.FlagFour)
                {
                    this.StopInstrumentStatus();
                }
            }
            // Tilt streaming, tracking and scanning are reconciled on both paths, because their
            // drivers take the flags directly.
            LevelTiltDriver levelTiltDriver = this.sensor.GetInterfaceInternal<LevelTiltDriver>();
            if (levelTiltDriver != null)
            {
                levelTiltDriver.ApplyStreamingStates(flagSet);
            }
            TrackingDriver trackingDriver = this.sensor.GetInterfaceInternal<TrackingDriver>();
            if (trackingDriver != null)
            {
                trackingDriver.ApplyTrackingStates(flagSet);
            }
            CloudScanner cloudScanner = this.sensor.GetInterfaceInternal<CloudScanner>();
            if (cloudScanner != null)
            {
                // Unmanaged scan states are set only when they differ, so repeated calls with the
                // same flags do not raise duplicate state changes.
                if (flagSet.FlagFive && cloudScanner.ScanningState != ScanState.Stopping)
                {
                    cloudScanner.SetScanState(ScanState.Stopping);
                }
                if (flagSet.FlagSix && cloudScanner.ScanningState != ScanState.Stopped)
                {
                    cloudScanner.SetScanState(ScanState.Stopped);
                }
                // A scan we last saw shutting down whose flag has since cleared has finished. On
                // link down the completion is reported and the file list reread; otherwise the
                // state is only reset to None.
                if (!flagSet.FlagFive && cloudScanner.ScanningState == ScanState.Stopping)
                {
                    if (fromLinkDown)
                    {
                        this.NotifyScanError(null, ScanCompletionStatus.Completed);
                        this.ReadFileEntries();
                    }
                    else
                    {
                        cloudScanner.SetScanState(ScanState.None);
                    }
                }
            }
            // Everything below concerns panorama, so a sensor without this camera source stops
            // here.
            VisionInterface cameraSource = this.sensor.GetInterfaceInternal<VisionInterface>();
            if (cameraSource == null)
            {
                return;
            }
            // True when any listed camera has the panorama feature and a panorama is running on it.
            bool flag = cameraSource.ListAvailableCameras()
                .Select((CameraInformation cameraInformation) => cameraSource.GetCamera(cameraInformation))
                .Where((ICamera camera) => camera.GetFeature<ICameraFeaturePanorama>(CameraFeatureType.Panoramic) != null)
                .Select((ICamera camera) => camera.GetFeature<ICameraFeaturePanorama>(CameraFeatureType.Panoramic))
                .Any((ICameraFeaturePanorama cfp) => cfp.State == PanoramaState.Busy);
            // The device reports a panorama running that no local camera shows, so one is started
            // under CameraInformation.None to mirror it.
            if (flagSet.FlagTwelve && !flag)
            {
                cameraSource.SetPanoramaState(CameraInformation.None, PanoramaState.Busy);
            }
            // Continue only when the device shows no panorama but a local camera still has one
            // enabled.
            if (flagSet.FlagTwelve || !flag)
            {
                return;
            }
            // On link down the local panorama has ended on the device, so its files are fetched
            // and a null exception is reported; otherwise each enabled camera is stopped.
            if (fromLinkDown)
            {
                this.TransferPanoramaFiles();
                this.ReportException(null);
                return;
            }
            foreach (CameraInformation cameraInformation2 in cameraSource.ListAvailableCameras().Where((CameraInformation ci) => IsPanoramaEnabled(cameraSource.GetCamera(ci))))
            {
                cameraSource.SetPanoramaState(cameraInformation2, PanoramaState.Idle);
            }
        }

        private static bool IsPanoramaEnabled(ICamera camera)
        {
            ICameraFeaturePanorama panorama = camera.GetFeature<ICameraFeaturePanorama>(CameraFeatureType.Panoramic);
            return panorama != null && panorama.State == PanoramaState.Busy;
        }

        internal void RequestStatusUpdate()
        {
            StartInstrumentStatusRequest2 startRequest = new StartInstrumentStatusRequest2();
            startRequest.Mode = InstrumentStatusMode2.d;
            IRequestInfo requestInfo;
            InstrumentStatusEvent2 statusEvent;
            StartInstrumentStatusResponse2 startResponse;
            // Waits up to 5000 ms for both the response and the status event.
            requestInfo = this.deviceHandler.SendRequestAndWaitForFiEvent(startRequest, 5000, out startResponse, out statusEvent);

            // A timeout is tolerated and a status event is applied only if one arrived; any other
            // failure is mapped and thrown.
            if (!requestInfo.IsOk && requestInfo.Status != RequestStatus.Timeout)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }
            if (statusEvent != null)
            {
                this.ApplyStatusEvent(statusEvent);
            }
        }

        internal void StopInstrumentStatus()
        {
            StopInstrumentStatusRequest2 stopRequest = new StopInstrumentStatusRequest2();
            this.SendRequest(stopRequest);
        }

        internal void StopPositioning()
        {
            StopPositioningRequest request = new StopPositioningRequest();
            this.SendRequest(request);
        }

        internal void StopMeasurement()
        {
            StopMeasurementRequest2 request = new StopMeasurementRequest2();
            this.SendRequest(request);
        }

        public DateTime GetSensorServiceDate()
        {
            // The TryGetDateTime result is ignored, so an unparsable value returns
            // default(DateTime).
            AngleAndTimeConversions.TryGetDateTime(Connection.SensorServiceDate, out var result);
            return result;
        }

        public bool IsServiceRequired()
        {
            return currentMeasurement.ServiceRequired;
        }

        /// <summary>
        /// The connection takes the arguments in the order networkId, channel, the reverse of this
        /// method.
        /// </summary>
        internal void GetCirronetConfig(out int channel, out int networkId)
        {
            sensor.XnpConnection.GetCirronetConfiguration(out networkId, out channel);
        }

        public void SetCirronetConfig(int channel, int networkId)
        {
            sensor.XnpConnection.SetCirronetConfiguration(networkId, channel);
        }

        public void SetPin(string pin)
        {
            sensor.XnpConnection.SetPin(pin);
        }

        public void GetPinPuk(out string pin, out string puk)
        {
            sensor.XnpConnection.GetPinPuk(out pin, out puk);
        }

        public PinPukStatus GetPinPukStatus()
        {
            return sensor.XnpConnection.GetPinPukStatus();
        }

        public double GetPressure()
        {
            return environment.Pressure;
        }

        public double GetTemperature()
        {
            return environment.Temperature;
        }

        /// <summary>
        /// Raw values are tenths. Pressure is read as unsigned 16-bit and temperature as signed, so
        /// 0xFFF6 gives 6553.4 and -1.0 respectively.
        /// </summary>
        private void ApplyStatusEvent(InstrumentStatusEvent2 instrumentStatusEvent)
        {
            // These fields are also what GetPressure and GetTemperature return.
            environment.Pressure = (ushort)instrumentStatusEvent.AirPressure / 10.0;
            environment.Temperature = (short)instrumentStatusEvent.Temperature / 10.0;
        }

        public double GetHaOffset()
        {
            GetHorizontalAngleOffsetRequest request = new GetHorizontalAngleOffsetRequest();
            this.SendRequestWithResponse<GetHorizontalAngleOffsetResponse>(request, out var response);
            return response.HaOffset;
        }

        public void SetHaOffset(double haOffset)
        {
            SetHorizontalAngleOffsetRequest request = new SetHorizontalAngleOffsetRequest(haOffset);
            this.SendRequest(request);
        }

        internal void GetInclinationAngles(out double sighting, out double trunnion)
        {
            GetTiltCalibrationOffsetRequest request = new GetTiltCalibrationOffsetRequest();
            this.SendRequestWithResponse<GetTiltCalibrationOffsetResponse>(request, out var response);
            // The offset's trunnion and sighting values go to the out parameters of the same names.
            trunnion = response.Offset.Trunnion;
            sighting = response.Offset.Sighting;
        }

        internal void CalibrateTiltOffset()
        {
            CalibrateTiltOffsetRequest request = new CalibrateTiltOffsetRequest(PointCount.c);
            // Tilt calibration can take up to 120000 ms, two minutes, before the completion event
            // arrives.
            this.SendRequestAndWaitForEvent<TiltCalibrationCompleteEvent2>(request, 120000, out var _);
        }

        internal void StopTiltCalibration()
        {
            StopTiltCalibrationRequest2 request = new StopTiltCalibrationRequest2();
            this.SendRequest(request);
        }

        internal void GetAngles(out double horizontalAngle, out double verticalAngle)
        {
            GetTrackerCollimationErrorRequest request = new GetTrackerCollimationErrorRequest();
            this.SendRequestWithResponse<GetTrackerCollimationErrorResponse>(request, out var response);
            horizontalAngle = response.Error.HorizontalAngle;
            verticalAngle = response.Error.VerticalAngle;
        }

        internal TrackerCollimationErrorCalcCompleteEvent CalculateTrackerCollimationError()
        {
            CalculateTrackerCollimationErrorRequest request = new CalculateTrackerCollimationErrorRequest();
            // Waits up to 30000 ms for the collimation calculation to complete.
            this.SendRequestAndWaitForEvent<TrackerCollimationErrorCalcCompleteEvent>(request, 30000, out var rsp);
            return rsp;
        }

        internal void StopTrackerCollimationErrorCalc()
        {
            StopTrackerCollimationErrorCalcRequest request = new StopTrackerCollimationErrorCalcRequest();
            this.SendRequest(request);
        }

        internal void SetError(AngleReading error)
        {
            SetTrackerCollimationErrorRequest request = new SetTrackerCollimationErrorRequest(error);
            this.SendRequest(request);
        }

        /// <summary>
        /// Writes a zero error for both angles instead of using the error constructor.
        /// </summary>
        internal void ClearError()
        {
            SetTrackerCollimationErrorRequest request = new SetTrackerCollimationErrorRequest();
            request.Error = new AngleReading(0.0, 0.0);
            this.SendRequest(request);
        }

        internal void ValidateCalibrationMeasurements(CameraInformation cameraId, out double measurementFace1Value1, out double measurementFace1Value2, out double measurementFace2Value1, out double measurementFace2Value2, bool ignorWarning, double? requiredDistance = null)
        {
            // Calibration measures on the live video, so a stream must be running with the same
            // camera as the request.
            if (activeSettings == null)
            {
                throw new CalibrationException("Video is not running.");
            }
            CameraId cameraId2 = activeSettings.CameraProperties.Extrinsic.CameraId;
            CameraId cameraId3 = this.GetCameraId(cameraId);
            if (cameraId2 != cameraId3)
            {
                throw new CalibrationException("Video is running with differend camera.");
            }
            // The distance check runs only when a distance is required and warnings are not
            // ignored.
            if (requiredDistance.HasValue && !ignorWarning)
            {
                if (activeSettings.DistortionData.Status != 0)
                {
                    throw new CalibrationException("Video distance measurement is required.");
                }
                // Stored distance is in units of 1/100000, so 250000 gives 2.5.
                double num = (double)(uint)activeSettings.DistortionData.SlopeDistance / 100000.0;
                if (requiredDistance.HasValue && num < requiredDistance.Value)
                {
                    throw new InvalidCalibrationPositionException(0.0, num, false, true, false, false, false);
                }
            }
            if (cameraId == CameraInformation.Calibration)
            {
                this.GetPanoramaPixelCoordinates(out measurementFace1Value1, out measurementFace1Value2, out measurementFace2Value1, out measurementFace2Value2);
                return;
            }
            this.GetCameraPixelCoordinates(cameraId, out measurementFace1Value1, out measurementFace1Value2, out measurementFace2Value1, out measurementFace2Value2);
        }

        private void GetPanoramaPixelCoordinates(out double pixelXF1, out double pixelYF1, out double pixelXF2, out double pixelYF2)
        {
            // On face 2 the instrument is first turned to face 1.
            if (!this.IsOnFace1())
            {
                this.WaitForReady();
            }
            GetRotationCenterPointsRequest request = new GetRotationCenterPointsRequest();
            request.CameraId = CameraId.PlummetCamera;
            // Rotation centre points are always taken from the plummet camera, waiting up to 90000
            // ms.
            this.SendRequestAndWaitForEvent<RotationCenterCalibrationComplete>(request, 90000, out var rsp);
            // PixelX holds the X pixel and PixelY the Y pixel of each face measurement.
            pixelYF1 = rsp.FirstMeasurement.PixelY;
            pixelXF2 = rsp.SecondMeasurement.PixelX;
            pixelXF1 = rsp.FirstMeasurement.PixelX;
            pixelYF2 = rsp.SecondMeasurement.PixelY;
        }

        /// <summary>
        /// The collimation points of the other cameras, measured on both faces like the rotation
        /// centre points: the horizontal and vertical value of face 1, then those of face 2.
        /// </summary>
        private void GetCameraPixelCoordinates(CameraInformation cameraId, out double haF1, out double vaF1, out double haF2, out double vaF2)
        {
            if (!this.IsOnFace1())
            {
                this.WaitForReady();
            }
            GetCameraCollimationPointsRequest request = new GetCameraCollimationPointsRequest();
            request.CameraId = this.GetCameraId(cameraId);
            // StopCameraCollimationPoints stops this measurement; it waits up to 90000 ms, as the
            // rotation centre points do.
            this.SendRequestAndWaitForEvent<CollimationCalibrationComplete>(request, 90000, out var rsp);
            haF1 = rsp.FirstMeasurement.Horizontal;
            vaF1 = rsp.FirstMeasurement.Vertical;
            haF2 = rsp.SecondMeasurement.Horizontal;
            vaF2 = rsp.SecondMeasurement.Vertical;
        }

        internal void StopCameraCollimationPoints()
        {
            StopGetCameraCollimationPointsRequest request = new StopGetCameraCollimationPointsRequest();
            this.SendRequestWithResponse<StopGetCameraCollimationPointsResponse>(request, out var response);
        }

        internal void GetCameraAngles(CameraInformation cameraId, double principalDistance, out double ha, out double va)
        {
            if (cameraId != CameraInformation.Calibration)
            {
                this.GetCameraAngleRequest(cameraId, out ha, out va);
            }
            else
            {
                this.GetPixelPosition(out var column, out var row);
                // Pixel offset over principal distance gives the angle; the absolute value keeps
                // the sign of the result tied to the pixel offset. For example, column 100 with
                // distance 1000 gives atan(0.1), about 0.0997 rad.
                ha = Math.Atan(column / Math.Abs(principalDistance));
                va = Math.Atan(row / Math.Abs(principalDistance));
            }
        }

        private void GetPixelPosition(out short column, out short row)
        {
            GetUserCorrectionRequest request = new GetUserCorrectionRequest();
            IRequestInfo requestInfo = imageHandle.SendRequest<GetUserCorrectionResponse>(request, out var rsp);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }

            // The response values are narrowed to short.
            column = (short)rsp.Column;
            row = (short)rsp.Row;
        }

        private void GetCameraAngleRequest(CameraInformation cameraId, out double ha, out double va)
        {
            GetCameraCollimationCalibrationRequest request = new GetCameraCollimationCalibrationRequest();
            request.CameraId = this.GetCameraId(cameraId);
            IRequestInfo requestInfo = angleRequestHandler.SendRequest<GetCameraCollimationCalibrationResponse>(request, out var rsp);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }

            ha = (double)rsp.HorizontalAngle;
            va = (double)rsp.VerticalAngle;
        }

        internal void ComputeAngles(CameraInformation cameraId, double measurementFace1Value1, double measurementFace1Value2, double measurementFace2Value1, double measurementFace2Value2, out double result1, out double result2)
        {
            if (cameraId != CameraInformation.Calibration)
            {
                this.GetCollimationFromPixels(cameraId, measurementFace1Value1, measurementFace1Value2, measurementFace2Value1, measurementFace2Value2, out result1, out result2);
                return;
            }
            this.ConvertPixelsToGrid(measurementFace1Value1, measurementFace1Value2, measurementFace2Value1, measurementFace2Value2, out var result3, out var result4);
            // The Calibration camera converts the grid result to angles with the same atan(offset
            // / |distance|) rule as GetCameraAngles, using the principal distance from the active
            // settings.
            double num = activeSettings.CameraProperties.Intrinsic.PrincipalDistanceInPixels.Value;
            result1 = Math.Atan(result3 / Math.Abs(num));
            result2 = Math.Atan(result4 / Math.Abs(num));
        }
    }
}
