/*
 * Exposes camera image capture through the sensor's instrument. Five capture parameter types are
 * listed, and CreateCaptureParameter builds fixed defaults for resolution, brightness and white
 * balance. A capture uses the camera's own image parameters unless a set is passed in. The
 * instrument call is bracketed with sensor.CommandBegin and CommandEnd. The returned stream is
 * wrapped into a JPEG ImageCapture along with capture settings, white balance, camera properties,
 * angles and video zoom.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace DeviceMessages
{
	/// <summary>Datasource for Camera XNPSharp.SXSeries.Windows, type camera image</summary>
	internal class CameraImageFeature : CameraFeatureImageBase
	{
		/// <summary>Sensor reference</summary>
		private readonly InstrumentSensor sensor;
		/// <summary>Reference to camera</summary>
		private readonly InstrumentCamera camera;

		/// <summary>constructor</summary>
		public CameraImageFeature(InstrumentSensor sensor, InstrumentCamera camera)
		{
			this.sensor = sensor;
			this.camera = camera;
		}

		/// <summary>See <see cref="ICameraFeatureImage.ListSupportedCaptureParameterTypes"/> for details.</summary>
		public override IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes()
		{
			// An iterator, so the list is rebuilt on each enumeration and IsSupported rescans
			// these five values on every call.
			yield return CaptureParameterType.ImageResolution;
			yield return CaptureParameterType.Brightness;
			yield return CaptureParameterType.WhiteBalance;
			yield return CaptureParameterType.BitsPerPixel;
			yield return CaptureParameterType.Gamma;
		}

		/// <summary>See <see cref="ICameraFeatureImage.CreateCaptureParameter"/> for details.</summary>
		public override ICaptureParameter CreateCaptureParameter(CaptureParameterType type)
		{
			// Unlisted types are rejected here with ArgumentException; listed types with no case
			// below reach the default branch and get NotSupportedException instead.
			if (!IsSupported(type))
			{
				throw new ArgumentException("Unsupported capture parameter type.", "type");
			}
			switch (type)
			{
			case CaptureParameterType.ImageResolution:
				// Images are captured at the full resolution of the camera only.
				return new CaptureParameterImageResolution(new Resolution[1]
				{
					VisionDefaults.HighResolution
				}, VisionDefaults.HighResolution);
			case CaptureParameterType.Brightness:
				// The instrument takes brightness from -10 to 10, 0 leaving the picture as it is.
				return new CaptureParameterBrightness(-10, 10, 0);
			case CaptureParameterType.WhiteBalance:
				return new CaptureParameterWhiteBalance(new WhiteBalanceType[1]
				{
					VisionDefaults.DefaultWhiteBalance
				}, VisionDefaults.DefaultWhiteBalance);
			default:
				// Bits per pixel and gamma are listed but have no capture parameter to hold them.
				throw new NotSupportedException("Capture parameter type has no parameter to create.");
			}
		}

		/// <summary>See <see cref="ICameraFeatureImage.CaptureImageInternal"/> for details.</summary>
		protected override ICapture CaptureImageInternal()
		{
			// Uses the parameters currently set on the camera, keeping only the image capture
			// ones.
			return CaptureImageInternal(this.camera.Parameter.OfType<IImageCaptureParameter>());
		}

		/// <summary>
		/// Gets the image from the instrument and packages it; the finally block ends the command
		/// opened by CommandBegin whether the capture succeeds or fails.
		/// </summary>
		protected override ICapture CaptureImageInternal(IEnumerable<IImageCaptureParameter> captureParameters)
		{
			sensor.CommandBegin("CaptureImage");
			try
			{
				// Materialized once, because the sequence is read twice below and may be a lazy
				// query.
				var parameters = captureParameters.ToArray();
				CaptureSettings captureSettings;
				// The instrument fills captureSettings, which is passed on to the ImageCapture.
				Stream imageStream = sensor.Instrument.CaptureImage(parameters.OfType<ICaptureParameter>().ToArray(), this.camera.CameraInfo, out captureSettings);
				// SingleOrDefault gives null when no white balance parameter was passed and throws
				// on two or more, which then lands in the catch block.
				var whiteBalanceParameter = parameters.OfType<ICaptureParameterWhiteBalance>().SingleOrDefault();
				// Without a white balance parameter the capture is tagged Auto.
				WhiteBalanceType whiteBalanceType = whiteBalanceParameter != null ? whiteBalanceParameter.WhiteBalanceType : WhiteBalanceType.Auto;
				int cameraSetting = sensor.Instrument.GetVideoZoom(this.camera.CameraInfo);
				return new ImageCapture(ImageFormatType.Jpeg, imageStream, whiteBalanceType, captureSettings, this.camera.Properties, sensor.Instrument.GetSphericalAngles(), cameraSetting, 0);
			}
			catch (Exception e)
			{
				sensor.LogAndThrowException(Logger.GetMethodName("CaptureImageInternal"), e);
			}
			finally
			{
				sensor.CommandEnd();
			}
			// Reached only if LogAndThrowException returns rather than throws.
			return null;
		}

		/// <summary>See on <see cref="ICameraFeatureImage.IsSupported"/> for details.</summary>
		public override bool IsSupported(CaptureParameterType captureParameterType)
		{
			return ListSupportedCaptureParameterTypes().Contains(captureParameterType);
		}
	}
}
