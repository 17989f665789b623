/*
 * These classes connect an InstrumentSensor to several SSI base classes: PIN/PUK authentication, a
 * calibration set, correction values, face control, the horizontal angle offset and idle-angle
 * streaming. Each class keeps the sensor it was constructed with and reaches the device through
 * sensor.Instrument. Many device calls sit between CommandBegin and CommandEnd, with CommandEnd in
 * a finally block so the pair closes even when the call throws. Failures are wrapped in
 * SensorException and handed to LogAndThrowException. Value-returning methods keep a fallback
 * return after that call for the path where it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Authentication;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using TiltOffset = Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Corrections.TiltOffset;
using TrackerCollimationError =
    Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors.TrackerCollimationError;

namespace DeviceMessages
{
    /// <summary>
    /// Reads and sets the instrument's authentication codes. Each operation checks the connection
    /// first and then brackets the device call with CommandBegin and CommandEnd.
    /// </summary>
    internal class PinAuthentication : SsiAuthenticationBase
    {
        private readonly InstrumentSensor _sensor;

        public PinAuthentication(InstrumentSensor sensor)
        {
            this._sensor = sensor;
        }

        public override void SetAuthenticationPin(string pin)
        {
            // Only the character count is checked, not whether the characters are digits. For
            // example, "12345" fails here with an ArgumentException naming "AuthenticationPin",
            // before any connection check or device command.
            if (pin.Length != 4)
            {
                throw new ArgumentException(String.Format("The PIN length must be {0} digits.", 4), "AuthenticationPin");
            }
            // The connection check runs before CommandBegin, so no command is opened for an
            // unconnected sensor.
            this._sensor.CheckConnected();
            this._sensor.CommandBegin("SetAuthenticationPin");
            try
            {
                this._sensor.Instrument.SetPin(pin);
            }
            catch (Exception e)
            {
                // Any exception from SetPin is wrapped, with the original kept as the inner
                // exception, before it is logged and rethrown.
                this._sensor.LogAndThrowException(Logger.GetMethodName("SetAuthenticationPin"), new SensorException("Failed to set Authentication PIN.", e));
            }
            finally
            {
                // CommandEnd runs whether SetPin succeeds or throws, so every CommandBegin above
                // is matched.
                this._sensor.CommandEnd();
            }
        }

        public override string GetAuthenticationPin()
        {
            string pin, puk;
            // The PIN and PUK come back from a single device read; each getter keeps one value and
            // discards the other.
            this.GetAuthentication("GetAuthenticationPin", out pin, out puk);
            return pin;
        }

        public override string GetAuthenticationPuk()
        {
            string pin, puk;
            this.GetAuthentication("GetAuthenticationPuk", out pin, out puk);
            return puk;
        }

        /// <summary>
        /// The caller's command name is passed to CommandBegin, so the command is labelled with the
        /// public method that started it.
        /// </summary>
        private void GetAuthentication(string command, out string pin, out string puk)
        {
            this._sensor.CheckConnected();
            this._sensor.CommandBegin(command);
            try
            {
                this._sensor.Instrument.GetPinPuk(out pin, out puk);
            }
            catch (Exception e)
            {
                // Out parameters must be assigned on every path, so both are set to empty strings
                // before LogAndThrowException in case that call returns.
                pin = String.Empty;
                puk = String.Empty;
                this._sensor.LogAndThrowException(Logger.GetMethodName("GetAuthentication"), new SensorException("Failed to get Authentication.", e));
            }
            finally
            {
                this._sensor.CommandEnd();
            }
        }
    }
    /// <summary>
    /// Builds the instrument's calibration containers and exposes them through Calibrations. Each
    /// container receives the sensor and this set.
    /// </summary>
    internal class CalibrationSet : SsiCalibrationBase
    {
        #region Fields
        private readonly CompensatorCalibrator _compensatorCalibrator;
        private readonly PrismAutolockCalibration _prismAutolockCalibration;
        private readonly AutolockCalibrationController _autolockCalibrationController;
        private readonly CameraCalibrator _cameraCalibrator;
        private readonly SsiAutoFocusCalibration _autoFocusCalibration;
        private readonly CameraCalibrationDriver _cameraCalibrationDriver;
        private readonly CameraCalibrationResetDriver _cameraCalibrationResetDriver;
        #endregion

        public CalibrationSet(InstrumentSensor sensor)
        {
            _compensatorCalibrator = new CompensatorCalibrator(sensor, this);
            _prismAutolockCalibration = new PrismAutolockCalibration(sensor, this);
            _autolockCalibrationController = new AutolockCalibrationController(sensor, this);
            _cameraCalibrator = new CameraCalibrator(sensor, this);
            _autoFocusCalibration = new SsiAutoFocusCalibration(sensor, this);

            // The two camera calibration drivers are created only when the instrument reports at
            // least one of these four capabilities. Otherwise both fields stay null and
            // Calibrations skips them.
            if (sensor.Instrument.SupportsCapability(InstrumentFeature.SetZAxisErrorCorrection) ||
                sensor.Instrument.SupportsCapability(InstrumentFeature.SetZAxisErrorCorrection2) ||
                sensor.Instrument.SupportsCapability(InstrumentFeature.CalibrateLongitudinalErrorAndTransversalError) ||
                sensor.Instrument.SupportsCapability(InstrumentFeature.SetAlpha))
            {
                _cameraCalibrationDriver = new CameraCalibrationDriver(sensor, this);
                _cameraCalibrationResetDriver = new CameraCalibrationResetDriver(sensor, this);
            }
        }

        /// <summary>
        /// Yields the containers in a fixed order: the five that always exist, then the camera
        /// drivers when they were created.
        /// </summary>
        protected override IEnumerable<CalibrationContainer> Calibrations
        {
            get
            {
                yield return this._compensatorCalibrator;
                yield return this._prismAutolockCalibration;
                yield return this._autolockCalibrationController;
                yield return this._cameraCalibrator;
                yield return this._autoFocusCalibration;
                if (this._cameraCalibrationDriver != null)
                    yield return this._cameraCalibrationDriver;
                if (this._cameraCalibrationResetDriver != null)
                    yield return this._cameraCalibrationResetDriver;
            }
        }

        /// <summary>
        /// Pushes flag states onto the compensator steps (FlagTen) and the prism autolock steps
        /// (FlagEleven). Steps that are Running, finished or in the default state are left alone.
        /// Each other step is cancelled when its flag is set, or else forced to Running. For
        /// example, a compensator step in any other state becomes Running when FlagTen is false.
        /// </summary>
        internal void InjectCalibrationStates(FlagSet states)
        {
            // default(CalibrationState) is the enum's zero value, so steps in that state are also
            // skipped.
            var cancelStates = new[]
            {CalibrationState.Running, CalibrationState.CalibrationFinished, default(CalibrationState)};

            foreach (var step in this._compensatorCalibrator.Steps)
            {
                if (!cancelStates.Contains(step.State))
                {
                    // The cast to CalibrationStep is needed because InjectState is not reached
                    // through the type that Steps yields.
                    if (states.FlagTen)
                    {
                        step.Cancel();
                    }
                    else
                    {
                        ((CalibrationStep)step).InjectState(CalibrationState.Running);
                    }
                }
            }

            // This loop applies the same rule as the loop above, but is driven by FlagEleven.
            foreach (var step in this._prismAutolockCalibration.Steps)
            {
                if (!cancelStates.Contains(step.State))
                {
                    if (states.FlagEleven)
                    {
                        step.Cancel();
                    }
                    else
                    {
                        ((CalibrationStep)step).InjectState(CalibrationState.Running);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Reads instrument error values on request.
    /// </summary>
    internal class CorrectionValues : SsiCorrectionValuesBase
    {
        private readonly InstrumentSensor _sensor;

        public CorrectionValues(InstrumentSensor sensor)
        {
            this._sensor = sensor;
        }

        /// <summary>
        /// Matches only the exact requested type. ITiltOffset reads the inclination angles, and
        /// ITrackerCollimationError reads GetAngles. Any other type returns
        /// default(TInstrumentError), which is null for interfaces.
        /// </summary>
        public override TInstrumentError GetError<TInstrumentError>()
        {
            this._sensor.CheckConnected();

            if (typeof(TInstrumentError) == typeof(ITiltOffset))
            {
                double inclinationOffsetLongitudinal, inclinationOffsetTransversal;
                this._sensor.Instrument.GetInclinationAngles(out inclinationOffsetLongitudinal, out inclinationOffsetTransversal);
                // The cast goes through object because a concrete type cannot be converted
                // directly to an unconstrained type parameter.
                return (TInstrumentError) (object)new TiltOffset(inclinationOffsetLongitudinal, inclinationOffsetTransversal);
            }
            if (typeof(TInstrumentError) == typeof(ITrackerCollimationError))
            {
                double trackerCollimationErrorLongitudinal, trackerCollimationErrorTransversal;
                this._sensor.Instrument.GetAngles(out trackerCollimationErrorLongitudinal, out trackerCollimationErrorTransversal);
                return (TInstrumentError) (object) new TrackerCollimationError(trackerCollimationErrorLongitudinal, trackerCollimationErrorTransversal);
            }

            return default(TInstrumentError);
        }
    }
    /// <summary>
    /// Reports the current instrument face and lists the two faces it supports.
    /// </summary>
    internal class FaceControl : SsiFaceBase
    {
        private readonly InstrumentSensor _sensor;

        public FaceControl(InstrumentSensor sensor)
        {
            this._sensor = sensor;
        }

        public override InstrumentFace GetFace()
        {
            this._sensor.CheckConnected();
            try
            {
                // IsOnFace1 returning true maps to Face1; false maps to Face2.
                return this._sensor.Instrument.IsOnFace1() ? InstrumentFace.Face1 : InstrumentFace.Face2;
            }
            catch (Exception e)
            {
                this._sensor.LogAndThrowException(Logger.GetMethodName("GetFace"), new SensorException("Failed to get face.", e));
            }

            // Reached only if LogAndThrowException returns instead of throwing; the compiler needs
            // a return on that path.
            return InstrumentFace.Face1;
        }

        /// <summary>
        /// Calls WaitForReady inside a command bracket, without a connection check. Exceptions pass
        /// through unwrapped, unlike in GetFace.
        /// </summary>
        public override void ChangeFace()
        {
            this._sensor.CommandBegin("ChangeFace");
            try
            {
                this._sensor.Instrument.WaitForReady();
            }
            finally
            {
                this._sensor.CommandEnd();
            }
        }

        /// <summary>
        /// Returns Face1 and then Face2 on every call, without asking the instrument.
        /// </summary>
        public override IEnumerable<InstrumentFace> ListSupportedInstrumentFaces()
        {
            yield return InstrumentFace.Face1;
            yield return InstrumentFace.Face2;
        }
    }
    /// <summary>
    /// Sets and reads the instrument's horizontal angle offset.
    /// </summary>
    internal class HorizontalAngleAdjustment : SsiHorizontalAngleAdjustmentBase
    {
        private readonly InstrumentSensor _sensor;

        public HorizontalAngleAdjustment(InstrumentSensor sensor)
        {
            this._sensor = sensor;
        }

        /// <summary>
        /// Sends the value straight to SetHaOffset under the command label "SetHorizontalAngle".
        /// Exceptions propagate unwrapped after CommandEnd runs.
        /// </summary>
        public override void SetHorizontalAngleOffset(double horizontalAngleOffset)
        {
            this._sensor.CommandBegin("SetHorizontalAngle");

            try
            {
                this._sensor.Instrument.SetHaOffset(horizontalAngleOffset);
            }
            finally
            {
                this._sensor.CommandEnd();
            }

        }

        public override double GetHorizontalAngleOffset()
        {
            this._sensor.CheckConnected();
            // The offset is read back from the instrument, not from a stored copy of the last value
            // that was set.
            return this._sensor.Instrument.GetHaOffset();
        }
    }
    /// <summary>
    /// Keeps the idle-angle streaming state locally and raises change events while streaming.
    /// Starting and stopping only move CurrentStreamingState; reads poll the instrument.
    /// </summary>
    internal class IdleAnglesStreaming : SynchronizedSsiIdleAnglesBase
    {
        private readonly InstrumentSensor _sensor;

        public IdleAnglesStreaming(InstrumentSensor sensor)
        {
            this._sensor = sensor;
        }

        protected override void StartStreamingIdleAnglesSynchronized()
        {
            _sensor.CommandBegin("StartStreamingIdleAngles");
            try
            {
                // Starting only happens from Stopped. A start call in any other state changes
                // nothing, so repeated starts are harmless.
                if (CurrentStreamingState == StreamingState.Stopped)
                {
                    // The state passes through Starting before Started, so anything watching
                    // the state sees the full sequence.
                    CurrentStreamingState = StreamingState.Starting;
                    CurrentStreamingState = StreamingState.Started;
                }
            }
            catch (Exception e)
            {
                // On failure the state goes back to Stopped, so a later start call passes the
                // check above again.
                CurrentStreamingState = StreamingState.Stopped;
                _sensor.LogAndThrowException(Logger.GetMethodName("StartStreamingIdleAnglesSynchronized"), new SensorException("Failed to start idle angles.", e));
            }
            finally
            {
                _sensor.CommandEnd();
            }
        }

        protected override void StopStreamingIdleAnglesSynchronized()
        {
            _sensor.CommandBegin("StopStreamingIdleAngles");
            try
            {
                // Stopping only happens from Started, so a stop call in any other state does
                // nothing.
                if (CurrentStreamingState == StreamingState.Started)
                {
                    CurrentStreamingState = StreamingState.Stopping;
                    CurrentStreamingState = StreamingState.Stopped;
                }
            }
            catch (Exception e)
            {
                // On failure the state goes back to Started, so a later stop call can try again.
                CurrentStreamingState = StreamingState.Started;
                _sensor.LogAndThrowException(Logger.GetMethodName("StopStreamingIdleAnglesSynchronized"), new SensorException("Failed to stop idle angles.", e));
            }
            finally
            {
                _sensor.CommandEnd();
            }
        }

        protected override SphericalAngles GetIdleAnglesSynchronized()
        {
            _sensor.CommandBegin("GetIdleAngles");
            try
            {
                var idleTiltAngles = _sensor.Instrument.ReadAngleData();
                // Both angles from ReadAngleData are cast to double before they become
                // SphericalAngles.
                return new SphericalAngles((double)idleTiltAngles.HorizontalAngle, (double)idleTiltAngles.VerticalAngle);
            }
            catch (Exception e)
            {
                _sensor.LogAndThrowException(Logger.GetMethodName("GetIdleAnglesSynchronized"), new SensorException("Failed to get idle angles.", e));
            }
            finally
            {
                _sensor.CommandEnd();
            }

            // Reached only if LogAndThrowException returns, which yields default SphericalAngles.
            return default(SphericalAngles);
        }

        /// <summary>
        /// Raises IdleAnglesChanged only in the Started state. Values that arrive while the state
        /// is Starting, Stopping or Stopped are dropped.
        /// </summary>
        internal void NotifyIdleAngles(double horizontalAngle, double verticalAngle)
        {
            if (CurrentStreamingState == StreamingState.Started)
            {
                OnIdleAnglesChanged(this, new IdleAnglesEventArgs(new SphericalAngles(horizontalAngle, verticalAngle)));
            }
        }
    }
}
