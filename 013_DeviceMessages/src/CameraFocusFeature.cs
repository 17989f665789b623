/*
 * Drives a camera's focus stepper through the sensor's instrument. The constructor reads the
 * stepper range once into the base class bounds. SetFocus and FocusToDistance check the connection
 * and reject a call while CurrentFocusState is Focus. Otherwise they mark the state Focus for the
 * instrument call and reset it to UnFocus in a finally block, passing any failure to
 * sensor.LogAndThrowException with the method name. GetFocus and GetCurrentFocusDistance read
 * position and distance back, and a focus mode change maps to a move kind for this camera. No
 * capture parameter types are offered, so IsSupported is false for every type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Focus;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Focus;

namespace DeviceMessages
{
	/// <summary>Datasource for camera XNPSharp.SXSeries.Windows, type camera focus</summary>
	internal class CameraFocusFeature : CameraFeatureFocusBase
	{
		/// <summary>Sensor reference</summary>
		private readonly InstrumentSensor sensor;
		/// <summary>Camera reference</summary>
		private readonly InstrumentCamera camera;

		/// <summary>Constructor</summary>
		public CameraFocusFeature(InstrumentSensor sensor, InstrumentCamera camera)
		{
			this.sensor = sensor;
			this.camera = camera;
			var minPosition = default(int);
			var maxPosition = default(int);
			// The range is fetched only here, so the bounds SetFocus checks stay the ones the
			// instrument reported at construction.
			this.sensor.Instrument.GetStepperRange(out minPosition, out maxPosition);
			base.MinimalStepperPosition = minPosition;
			base.MaximalStepperPosition = maxPosition;
		}

		/// <summary>See <see cref="ICameraFeatureFocus.SetFocus"/> for details.</summary>
		public override void SetFocus(int stepperPosition)
		{
			sensor.CheckConnected();
			// The busy check sits before the try block, so a rejected call leaves the running
			// operation's state untouched; SetFocus and FocusToDistance share this one flag.
			if (CurrentFocusState == FocusState.Focus)
			{
				throw new SensorBusyException("Camera is already focusing");
			}
			else
			{
				CurrentFocusState = FocusState.Focus;
			}
			try
			{
				// Both bounds are inclusive: with a range of 0 to 1000, 1000 passes and 1001
				// throws. These range exceptions are raised inside the try, so they also go
				// through LogAndThrowException.
				if (stepperPosition > base.MaximalStepperPosition)
				{
					throw new ArgumentOutOfRangeException("value", string.Format("Value ({0}) must not be bigger than maximum ({1}).", stepperPosition, base.MaximalStepperPosition));
				}
				if (stepperPosition < base.MinimalStepperPosition)
				{
					throw new ArgumentOutOfRangeException("value", string.Format("Value ({0}) must not be smaller than minimum ({1}).", stepperPosition, base.MinimalStepperPosition));
				}
				sensor.Instrument.SetStepperPosition(stepperPosition);
			}
			catch (Exception e)
			{
				sensor.LogAndThrowException(Logger.GetMethodName("SetFocus"), e);
			}
			finally
			{
				// Runs on success and failure alike, so the feature does not stay marked Focus
				// once this call ends.
				CurrentFocusState = FocusState.UnFocus;
			}
		}

		/// <summary>See <see cref="ICameraFeatureFocus.GetFocus"/> for details.</summary>
		public override int GetFocus()
		{
			var position = default(int);
			sensor.CheckConnected();
			sensor.Instrument.GetStepperPosition(out position);
			return position;
		}

		/// <summary>See <see cref="ICameraFeatureFocus.ChangeFocusMode"/> for details.</summary>
		protected override void ChangeFocusMode(FocusMode mode)
		{
			uint moveKind;
			// Manual becomes move kind 2 and every other mode move kind 1 before the cast.
			if (mode == FocusMode.Manual)
			{
				moveKind = 2;
			}
			else
			{
				moveKind = 1;
			}
			sensor.Instrument.SetFocusMoveKind((FocusMoveKind)moveKind, this.camera.CameraInfo);
		}

		/// <summary>See <see cref="ICameraFeatureFocus.FocusToDistance"/> for details.</summary>
		public override void FocusToDistance(double distance)
		{
			sensor.CheckConnected();
			if (CurrentFocusState == FocusState.Focus)
			{
				throw new SensorBusyException("Camera is already focusing");
			}
			// Zero is accepted and only negative distances are rejected; this happens before the
			// state is set, so nothing needs resetting.
			if (distance < 0.0)
			{
				throw new ArgumentOutOfRangeException("value", string.Format("Value ({0}) must not be smaller than 0.", distance));
			}
			CurrentFocusState = FocusState.Focus;
			try
			{
				sensor.Instrument.FocusAbsolute(distance, this.camera.CameraInfo);
			}
			catch (Exception e)
			{
				sensor.LogAndThrowException(Logger.GetMethodName("FocusToDistance"), e);
			}
			finally
			{
				CurrentFocusState = FocusState.UnFocus;
			}
		}

		/// <summary>See <see cref="ICameraFeatureFocus.GetCurrentFocusDistance"/> for details.</summary>
		public override double GetCurrentFocusDistance()
		{
			sensor.CheckConnected();
			try
			{
				var distance = default(double);
				sensor.Instrument.GetDistance(out distance);
				return distance;
			}
			catch (Exception e)
			{
				sensor.LogAndThrowException(Logger.GetMethodName("GetCurrentFocusDistance"), e);
			}
			// Reached only if LogAndThrowException returns instead of throwing.
			return double.NaN;
		}

		/// <summary>See <see cref="ICameraFeatureCaptureParameterTypes.ListSupportedCaptureParameterTypes"/> for details.</summary>
		public override IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes()
		{
			// An empty list, which makes IsSupported false for every type.
			return new CaptureParameterType[0];
		}

		/// <summary>See on <see cref="ICameraFeatureCaptureParameterTypes.IsSupported"/> for details.</summary>
		public override bool IsSupported(CaptureParameterType captureParameterType)
		{
			return ListSupportedCaptureParameterTypes().Contains(captureParameterType);
		}

		/// <summary>See <see cref="ICameraFeatureCaptureParameterTypes.CreateCaptureParameter"/> for details.</summary>
		public override ICaptureParameter CreateCaptureParameter(CaptureParameterType type)
		{
			if (!IsSupported(type))
			{
				throw new ArgumentException("Unsupported capture parameter type.", "type");
			}
			// Not reached while the supported list is empty, because the check above throws first.
			return null;
		}

		/// <summary>
		/// Sets the <see cref="ICameraFeatureFocus.CurrentFocusState"/>.
		/// </summary>
		public void SetCurrentFocusState(FocusState focusState)
		{
			// Sets the flag directly, without the busy check or connection check that SetFocus and
			// FocusToDistance apply.
			CurrentFocusState = focusState;
		}
	}
}
