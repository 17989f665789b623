/*
 * Implements instrument-side operations: calibration offsets, face offsets, tilt compensation and
 * tilt readings, turning and joystick motion, stepper and focus queries, target selection and a
 * delay setting. Most methods build one protocol request and send it through one of the handlers
 * (imageHandle, angleRequestHandler or deviceHandler) or through the inherited SendRequest
 * helpers. On a status that is not OK, the handler-based calls throw the exception built by
 * sensor.MapToException from the status, error info and Connection.RootCauses. Methods that change
 * calibration notify CameraCalibrationInterface afterwards, and only after the request succeeded,
 * so listeners never see a change the instrument rejected. Turn and face-change requests block
 * until their completion event arrives, waiting at most 5000 ms, and target reads and writes keep
 * environment.IsDirectReflex in step with the instrument.
 */
using System;
using Brimeto.Core.XnpProtocol;
using Brimeto.Ssi;
using Brimeto.Ssi.Driver.XNPCommon;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Types;
namespace DeviceMessages
{
    internal partial class PanoramaInstrument : WelvotroInstrument
    {
        /// <summary>
        /// Asks the image handler to compute a user correction from one pixel measurement per face
        /// and returns the resulting grid cell. It sends a Calculate request rather than the Update
        /// request used by SetPixelOffsets, and sends no calibration notification. Both results
        /// pass through a cast to short before being widened to double, so column and row always
        /// come back as whole numbers within short range.
        /// </summary>
        private void ConvertPixelsToGrid(double pixelXF1, double pixelYF1, double pixelXF2, double pixelYF2, out double column,
            out double row)
        {
            var request = new CalculateUserCorrectionRequest
            {
                MeasurementF1 = new PixelPosition((TD64) pixelXF1, (TD64) pixelYF1),
                MeasurementF2 = new PixelPosition((TD64) pixelXF2, (TD64) pixelYF2)
            };
            CalculateUserCorrectionResponse response;
            // Pixel-based corrections go through imageHandle, while the angle-based collimation
            // calls below use angleRequestHandler.
            var requestInfo = imageHandle.SendRequest(request, out response);
            if (!requestInfo.IsOk)
            {
                // Throwing here leaves column and row unset, so callers get either both values or
                // an exception.
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }

            column = (short) response.Column;
            row = (short) response.Row;
        }

        /// <summary>
        /// Computes camera collimation angles from one horizontal/vertical angle pair per face on
        /// angleRequestHandler, without storing them. Note that this request sets the camera
        /// through a property named Camera, while the Update request in SetAngularOffsets uses
        /// CameraId.
        /// </summary>
        private void GetCollimationFromPixels(CameraInformation cameraId, double haF1, double vaF1, double haF2, double vaF2, out double haColl,
            out double vaColl)
        {
            var request = new CalculateCameraCollimationCalibrationRequest
            {
                MeasurementF1 = new PositionPairValue((TD64) haF1, (TD64) vaF1),
                MeasurementF2 = new PositionPairValue((TD64) haF2, (TD64) vaF2),
                Camera = GetCameraId(cameraId)
            };
            CalculateCameraCollimationCalibrationResponse response;
            var requestInfo = angleRequestHandler.SendRequest(request, out response);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }

            haColl = (double) response.HorizontalAngle;
            vaColl = (double) response.VerticalAngle;
        }

        /// <summary>
        ///     Maps from temporary position to absolute angular position
        /// </summary>
        /// <param name="cameraId">Id of camera</param>
        /// <param name="measurementFace1Value1">Points on face 1</param>
        /// <param name="measurementFace1Value2">Points on face 1</param>
        /// <param name="measurementFace2Value1">Points on face 2</param>
        /// <param name="measurementFace2Value2">Points on face 2</param>
        internal void ApplyMeasurement(CameraInformation cameraId, double measurementFace1Value1,
            double measurementFace1Value2, double measurementFace2Value1, double measurementFace2Value2)
        {
            // The camera decides how the four values are read. For EdmLaser they are pixel x/y per
            // face, so ApplyMeasurement(EdmLaser, 320, 240, 322, 238) sends PixelPosition(320,
            // 240) and PixelPosition(322, 238). For every other camera they are
            // horizontal/vertical angles per face, tagged with the camera's id.
            switch (cameraId)
            {
                case CameraInformation.EdmLaser:
                    SetPixelOffsets(measurementFace1Value1, measurementFace1Value2, measurementFace2Value1, measurementFace2Value2);
                    break;

                default:
                    SetAngularOffsets(cameraId, measurementFace1Value1, measurementFace1Value2, measurementFace2Value1,
                        measurementFace2Value2);
                    break;
            }

            // Reached only if the chosen Set method did not throw, so a failed update produces no
            // notification.
            sensor.GetInterfaceInternal<CameraCalibrationInterface>().NotifyCalibrationChanged(cameraId);
        }

        /// <summary>
        /// Stores a user correction on the image handler from pixel positions measured on both
        /// faces, throwing the mapped exception if the request fails.
        /// </summary>
        private void SetPixelOffsets(double pixelXF1, double pixelYF1, double pixelXF2, double pixelYF2)
        {
            var request = new UpdateUserCorrectionRequest
            {
                MeasurementF1 = new PixelPosition((TD64) pixelXF1, (TD64) pixelYF1),
                MeasurementF2 = new PixelPosition((TD64) pixelXF2, (TD64) pixelYF2)
            };
            UpdateUserCorrectionResponse response;
            var requestInfo = imageHandle.SendRequest(request, out response);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }
        }

        /// <summary>
        /// Stores the collimation calibration for the given camera from angle pairs measured on
        /// both faces, via angleRequestHandler.
        /// </summary>
        private void SetAngularOffsets(CameraInformation cameraId, double haF1, double vaF1, double haF2, double vaF2)
        {
            var request = new UpdateCameraCollimationCalibrationRequest
            {
                MeasurementF1 = new PositionPairValue((TD64) haF1, (TD64) vaF1),
                MeasurementF2 = new PositionPairValue((TD64) haF2, (TD64) vaF2),
                CameraId = GetCameraId(cameraId)
            };
            UpdateCameraCollimationCalibrationResponse response;
            var requestInfo = angleRequestHandler.SendRequest(request, out response);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }
        }

        /// <summary>
        ///     Reset the temporary mapping
        /// </summary>
        /// <param name="cameraId">Id of camera</param>
        internal void ClearOffsets(CameraInformation cameraId)
        {
            // Clearing mirrors ApplyMeasurement's split. It does not send zero measurements; it
            // writes the stored result directly: EdmLaser gets grid cell (0, 0) and every other
            // camera gets collimation angles (0, 0).
            switch (cameraId)
            {
                case CameraInformation.EdmLaser:
                    SetCellOffset(0, 0);
                    break;

                default:
                    SetCollimationOffsets(cameraId, 0, 0);
                    break;
            }

            sensor.GetInterfaceInternal<CameraCalibrationInterface>().NotifyCalibrationChanged(cameraId);
        }

        /// <summary>
        ///     Tells the EDM to clear the mapping
        /// </summary>
        private void SetCellOffset(short column, short row)
        {
            // Writes an absolute column/row correction instead of deriving one from measurements;
            // in this code it is only called with zeros.
            var request = new SetUserCorrectionRequest
            {
                Column = (TS16) column,
                Row = (TS16) row
            };
            SetUserCorrectionResponse response;
            var requestInfo = imageHandle.SendRequest(request, out response);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }
        }

        /// <summary>
        ///     Tells the camera to clear the mapping
        /// </summary>
        /// <param name="cameraId">Id of camera</param>
        private void SetCollimationOffsets(CameraInformation cameraId, double haColl, double vaColl)
        {
            // Writes absolute horizontal and vertical collimation angles for one camera, bypassing
            // the measurement-based Update request.
            var request = new SetCameraCollimationCalibrationRequest
            {
                HorizontalAngle = (TD64) haColl,
                VerticalAngle = (TD64) vaColl,
                Camera = GetCameraId(cameraId)
            };
            SetCameraCollimationCalibrationResponse response;
            var requestInfo = angleRequestHandler.SendRequest(request, out response);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }
        }

        /// <summary>
        /// Reads both face offsets through the inherited SendRequestWithResponse helper instead of
        /// angleRequestHandler, so any error handling is whatever that helper does.
        /// </summary>
        internal void GetFaceOffsets(out double offsetFace1, out double offsetFace2)
        {
            var request = new GetFaceOffsetsRequest();
            GetFaceOffsetsResponse response;
            SendRequestWithResponse(request, out response);
            offsetFace1 = (double) response.OffsetFace1;
            offsetFace2 = (double) response.OffsetFace2;
        }

        /// <summary>
        /// Reads a single offset through angleRequestHandler and throws the mapped exception on
        /// failure.
        /// </summary>
        internal void GetOffset(out double offset)
        {
            var request = new GetOffsetRequest();
            GetOffsetResponse response;
            var requestInfo = angleRequestHandler.SendRequest(request, out response);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }

            offset = (double) response.Offset;
        }

        internal void SetFaceOffsets(double offsetFace1, double offsetFace2)
        {
            var request = new SetFaceOffsetsRequest((TD64) offsetFace1, (TD64) offsetFace2);
            SetFaceOffsetsResponse response;
            var requestInfo = angleRequestHandler.SendRequest(request, out response);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }

            // The notification always names LeftPrism, whichever camera the offsets affect.
            sensor.GetInterfaceInternal<CameraCalibrationInterface>().NotifyCalibrationChanged(CameraInformation.LeftPrism);
        }

        /// <summary>
        ///     Gets whether tilt compensation is enabled.
        /// </summary>
        /// <returns>true if tilt compensation is on.</returns>
        internal bool IsEnabled()
        {
            var request = new GetTiltCompensationRequest();
            GetTiltCompensationResponse response;
            SendRequestWithResponse(request, out response);
            // Any state other than On, including unknown values, is reported as disabled.
            return response.State == TiltCompensationState.On;
        }

        /// <summary>
        ///     Turn on/off the tilt compensation.
        /// </summary>
        /// <param name="value">Whether to turn on the tilt compensation</param>
        internal void SetEnabled(bool value)
        {
            // The boolean is mapped to the On/Off state, and the request is sent without reading a
            // response payload.
            var request = new SetTiltCompensationRequest2(value ? TiltCompensationState.On : TiltCompensationState.Off);
            SendRequest(request);
        }

        public TiltReading GetTiltData()
        {
            BubbleTiltUpdateEvent2 tiltEvent;
            // Blocks in WaitForEvent until a BubbleTiltUpdateEvent2 arrives; no timeout is passed
            // here.
            WaitForEvent(out tiltEvent);
            return tiltEvent.BubbleTilt;
        }

        internal void ResetDevice()
        {
            var request = new ResetDeviceRequest();
            ResetDeviceResponse response;
            var requestInfo = deviceHandler.SendRequest(request, out response);
            // ErrorNoTarget is accepted as success along with Ok, so a reset on an instrument
            // without a target does not throw.
            if (requestInfo.Status != RequestStatus.Ok && requestInfo.Status != RequestStatus.ErrorNoTarget)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }
        }

        internal void Stop()
        {
            var request = new StopRequest();
            SendRequest(request);
        }

        private void ApplyTilt(TiltReading tiltData)
        {
            // Converts the raw reading and pushes state, trunnion and sighting tilt to the
            // LevelTiltDriver interface of the sensor.
            var levelTilt = ToLevelTilt(tiltData);
            sensor.GetInterfaceInternal<LevelTiltDriver>().UpdateTilt(levelTilt.State, levelTilt.Trunnion, levelTilt.Sighting);
        }

        internal static LevelTilt ToLevelTilt(TiltReading data)
        {
            // Only the state value depends on the status: Ok and Stable map to 0, Unstable and
            // OutOfRange both map to 1, Disabled maps to 4, and any other status maps to 2.
            // Trunnion and sighting are always copied unchanged, even for a disabled or unknown
            // status.
            switch (data.Status)
            {
                case TiltStatus.Ok:
                case TiltStatus.Stable:
                    return new LevelTilt((TiltState) 0, (double) data.Trunnion, (double) data.Sighting);
                case TiltStatus.Unstable:
                    return new LevelTilt((TiltState) 1, (double) data.Trunnion, (double) data.Sighting);
                case TiltStatus.Disabled:
                    return new LevelTilt((TiltState) 4, (double) data.Trunnion, (double) data.Sighting);
                case TiltStatus.OutOfRange:
                    return new LevelTilt((TiltState) 1, (double) data.Trunnion, (double) data.Sighting);
                default:
                    return new LevelTilt((TiltState) 2, (double) data.Trunnion, (double) data.Sighting);
            }
        }

        internal void WaitForReady()
        {
            // Issues an actual face change and returns once the ChangeFaceCompleteEvent arrives,
            // waiting at most 5000 ms.
            var request = new ChangeFaceRequest2();
            ChangeFaceCompleteEvent completeEvent;
            SendRequestAndWaitForEvent(request,
                5000, out completeEvent);
        }

        public bool IsOnFace1()
        {
            // Refreshes environment.VerticalAngle before it is read below.
            ReadAngleData();
            // Counts whole multiples of π in the vertical angle; an even count means face 1. For
            // example, VA 1.5 gives 0.477, truncated to 0, so face 1; VA 4.0 gives 1.27, truncated
            // to 1, so face 2. Negative angles truncate toward zero, so -1.0 gives 0 (face 1), but
            // -4.0 gives -1, and -1 % 2 is -1, so the result is false.
            return (int) (environment.VerticalAngle / Math.PI) % 2 == 0;
        }

        internal void MoveToAngles(SphericalAngles angles)
        {
            // Both target angles are normalized before being sent; the leading 0.0 argument is
            // passed unchanged.
            var requestObject = new TurnToRequest2((TD64) 0.0, (TD64) AngleAndTimeConversions.NormalizeAngle(angles.HorizontalAngle),
                (TD64) AngleAndTimeConversions.NormalizeAngle(angles.VerticalAngle));
            TurnToCompleteEvent turnToCompleteEvent;
            SendRequestAndWaitForEvent(requestObject, 5000, out turnToCompleteEvent);
        }

        internal void SetVerticalAngle(double va)
        {
            // A fixed accuracy of 0.0 is sent with every vertical turn; SetHorizontalAngle uses
            // the same value.
            var accuracy = (TD64) 0.0;
            var request = new TurnToVaRequest2((TD64) AngleAndTimeConversions.NormalizeAngle(va), accuracy);
            TurnToCompleteEvent turnToCompleteEvent;
            SendRequestAndWaitForEvent(request, 5000, out turnToCompleteEvent);
        }

        internal void SetHorizontalAngle(double ha)
        {
            var accuracy = (TD64) 0.0;
            var request = new TurnToHaRequest2((TD64) AngleAndTimeConversions.NormalizeAngle(ha), accuracy);
            TurnToCompleteEvent turnToCompleteEvent;
            SendRequestAndWaitForEvent(request, 5000, out turnToCompleteEvent);
        }

        /// <summary>
        ///     Moves the stepper to the passed position
        /// </summary>
        /// <param name="stepperPosition">position of stepper to move to</param>
        public void SetStepperPosition(int stepperPosition)
        {
            // The int is cast to ushort before the protocol type. In an unchecked context, values
            // outside 0..65535 wrap: -1 becomes 65535 and 70000 becomes 4464.
            var requestInfo = PrimaryReader.StepperMoveToPosition((TU16) (ushort) stepperPosition);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }
        }

        /// <summary>
        ///     Gets the position limits of the stepper
        /// </summary>
        /// <param name="min">min value</param>
        /// <param name="max">max value</param>
        public void GetStepperRange(out int min, out int max)
        {
            // PrimaryReader fills min and max directly; they are only meaningful if no exception
            // is thrown.
            var requestInfo = PrimaryReader.GetMotorPositionLimits(out min, out max);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }
        }

        /// <summary>
        ///     Gets the current position of the stepper
        /// </summary>
        /// <param name="position">stepper position</param>
        public void GetStepperPosition(out int position)
        {
            var requestInfo = PrimaryReader.GetMotorPosition(out position);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }
        }

        /// <summary>
        ///     Gets the focus distance
        /// </summary>
        /// <param name="distance">focus distance</param>
        public void GetDistance(out double distance)
        {
            // The focus distance comes from PrimaryReader; a non-OK status throws the mapped
            // exception, like the stepper calls above.
            var requestInfo = PrimaryReader.GetFocusDistance(out distance);
            if (!requestInfo.IsOk)
            {
                throw sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
            }
        }

        internal void SetSpeed(double hSpeed, double vSpeed)
        {
            // Both speeds are sent as given, with no normalization or range check.
            // StopJoystickTurn or StopJoystickTurnAndWait ends the motion.
            var request = new JoystickTurnRadPerSecRequest2((TD64) hSpeed, (TD64) vSpeed);
            SendRequest(request);
        }

        internal void StopJoystickTurnAndWait()
        {
            JoystickTurnCompleteEvent2 joystickTurnCompleteEvent;
            // Sends a joystick stop and blocks until the joystick-turn-complete event arrives, for
            // up to 5000 ms. StopJoystickTurn sends the same stop without waiting.
            SendRequestAndWaitForEvent(new StopJoystickTurnRequest(), 5000, out joystickTurnCompleteEvent);
        }

        internal void StopJoystickTurn()
        {
            var request = new StopJoystickTurnRequest();
            SendRequest(request);
        }

        /// <summary>
        /// Reads the active target kind, then fetches that kind's details. For DirectReflex, a
        /// second request reads the laser pointer mode. For Prism, the lock mode decides the
        /// result: SearchAndLock yields a PrismAdvanced target with WorkingMode.SearchAndLock, and
        /// any other mode yields a plain Prism target. Any other kind returns null and leaves
        /// environment.IsDirectReflex unchanged.
        /// </summary>
        internal void GetTarget(out ITarget target, ISsiTargets targets)
        {
            GetActiveTargetResponse activeTargetResponse;
            var getActiveTarget = new GetActiveTargetRequest();
            SendRequestWithResponse(getActiveTarget, out activeTargetResponse);
            switch (activeTargetResponse.ActiveTarget)
            {
                case TargetKind.DirectReflex:
                    environment.IsDirectReflex = true;
                    var getDrTarget = new GetDrTargetRequest();
                    GetDrTargetResponse drTargetResponse;
                    SendRequestWithResponse(getDrTarget, out drTargetResponse);
                    var directReflexTarget = (IDirectReflexTarget) targets.CreateTarget(TargetType.DirectReflex);
                    directReflexTarget.UseLaserPointer = drTargetResponse.DrTarget.LaserPointer == LaserPointerMode.On;
                    target = directReflexTarget;
                    break;

                case TargetKind.Prism:
                    environment.IsDirectReflex = false;
                    var getPrismTarget = new GetPrismTargetRequest();
                    GetPrismTargetResponse prismTargetResponse;
                    SendRequestWithResponse(getPrismTarget, out prismTargetResponse);
                    if (prismTargetResponse.PrismTarget.LockMode != LockModeEnum.SearchAndLock)
                    {
                        target = targets.CreateTarget(TargetType.Prism);
                    }
                    else
                    {
                        var prismAdvancedTarget = (IPrismAdvancedTarget) targets.CreateTarget(TargetType.PrismAdvanced);
                        prismAdvancedTarget.WorkingMode = WorkingMode.SearchAndLock;
                        target = prismAdvancedTarget;
                    }

                    break;

                default:
                    target = null;
                    break;
            }
        }

        /// <summary>
        /// Works as the write-side counterpart of GetTarget. A plain Prism always gets Automatic
        /// lock, and an advanced prism maps Auto to Automatic and SearchAndLock to SearchAndLock.
        /// For example, a PrismAdvanced target in SearchAndLock, written here and read back by
        /// GetTarget, comes back as PrismAdvanced in SearchAndLock.
        /// </summary>
        internal void ApplyTarget(ITarget target)
        {
            var targetType = target.TargetType;
            switch (targetType)
            {
                case TargetType.DirectReflex:
                    var directReflexTarget = (IDirectReflexTarget) target;
                    var request = new SetActiveTargetDrRequest(new LaserPointerValue
                    {
                        LaserPointer = directReflexTarget.UseLaserPointer ? LaserPointerMode.On : LaserPointerMode.Off
                    });
                    SendRequest(request);
                    environment.IsDirectReflex = true;
                    break;
                case TargetType.Prism:
                    var requestObject = new SetActiveTargetPrismRequest(new LockValue {LockMode = LockModeEnum.Automatic});
                    SendRequest(requestObject);
                    environment.IsDirectReflex = false;
                    break;
                default:
                    // Advanced prism targets fall into default and are recognized by interface
                    // rather than by TargetType.
                    if ((object) target is IPrismAdvancedTarget)
                    {
                        var prismAdvanced = (IPrismAdvancedTarget) target;
                        var lockMode = LockModeEnum.Automatic;
                        switch (prismAdvanced.WorkingMode)
                        {
                            case WorkingMode.Auto:
                                lockMode = LockModeEnum.Automatic;
                                break;

                            case WorkingMode.SearchAndLock:
                                lockMode = LockModeEnum.SearchAndLock;
                                break;

                            default:
                                // Thrown before any request is sent, so neither the instrument nor
                                // environment.IsDirectReflex changes for an unsupported working
                                // mode.
                                throw new ArgumentException("Invalid target working mode.");
                        }

                        SendRequest(new SetActiveTargetPrismRequest(new LockValue {LockMode = lockMode}));
                        environment.IsDirectReflex = false;
                        break;
                    }

                    // Reached for any target that is neither DirectReflex, Prism nor an
                    // IPrismAdvancedTarget; nothing is sent.
                    throw new ArgumentException("Invalid target type.");
            }
        }

        /// <summary>
        /// Passes the lock state to the TargetsAdapter interface of the sensor; only
        /// LockState.Locked counts as locked, and every other state reports unlocked.
        /// </summary>
        private void SetLockState(LockState lockStatus)
        {
            var targetsAdapter = sensor.GetInterfaceInternal<TargetsAdapter>();
            targetsAdapter.SetTargetLocked(lockStatus == LockState.Locked);
        }

        /// <summary>
        /// A fixed bound returned without querying the instrument; GetUpperLimit likewise always
        /// returns 5.0.
        /// </summary>
        public double GetLowerLimit()
        {
            return 0.0;
        }

        public double GetUpperLimit()
        {
            return 5.0;
        }

        /// <summary>
        /// Reads the delay back from the instrument, where it is kept in milliseconds, and returns
        /// it in seconds.
        /// </summary>
        public double GetDelaySeconds()
        {
            var request = new GetDelayRequest();
            GetDelayResponse response;
            SendRequestWithResponse(request, out response);
            // The instrument value is divided by 1000.0, so a stored 2500 is returned as 2.5.
            return (uint) response.Delay / 1000.0;
        }

        public void SetDelaySeconds(double time)
        {
            // Seconds are scaled to milliseconds, and Convert.ToInt32 rounds to the nearest
            // integer instead of truncating: 2.5 s is sent as 2500, and 0.0004 s becomes 0.
            var requestObject = new SetDelayRequest((TU32) Convert.ToInt32(time * 1000.0));
            SendRequest(requestObject);
        }
    }
}
