/*
 * Streams video from one camera of an instrument sensor. StartVideo reads resolution and white
 * balance from the capture parameters, sizes an H.264 decoder to the resolution and asks the
 * instrument to start. HandleImage then pushes each incoming frame through the decoder and raises
 * a video update that carries the recorded settings. StopVideo, or a disconnect request from the
 * sensor, stops the instrument stream and closes the decoder, and a link-down event marks a
 * started stream as stopped. Start, stop and change are each bracketed by CommandBegin/CommandEnd
 * on the sensor, and their failures are logged and rethrown through the sensor.
 */
namespace DeviceMessages
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using Brimeto.Ssi;
	using Brimeto.Ssi.Connection;
	using Brimeto.Ssi.DriverCommon;
	using Brimeto.Ssi.DriverCommon.Core.Windows;
	using Brimeto.Ssi.DriverCommon.Interfaces.Vision;
	using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Video;
	using Brimeto.Ssi.Interfaces;
	using Brimeto.Ssi.Interfaces.Vision.Camera;
	using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
	using Brimeto.Ssi.Interfaces.Vision.Image;
	using Brimeto.Ssi.Interfaces.Vision.Video;
	using Brimeto.Xnp.Wrapper;

	internal class CameraFeatureVideo : CameraFeatureVideoBase
	{
		/// <summary>
		/// Set up again on every start with the chosen resolution and closed on stop; between those
		/// calls it turns raw frame chunks into image streams.
		/// </summary>
		private readonly DecoderH264 decoder = new DecoderH264();

		private readonly InstrumentSensor instrumentSensor;

		private readonly InstrumentCamera instrumentCamera;

		/// <summary>
		/// Read back from the instrument after each start or change and stamped on every frame
		/// raised by HandleImage.
		/// </summary>
		private int currentZoom;

		private WhiteBalanceType whiteBalance;

		private Resolution resolution;

		/// <summary>
		/// Subscribes to the sensor's events so that a disconnect request stops this camera's
		/// stream and a lost link updates the streaming state.
		/// </summary>
		public CameraFeatureVideo(InstrumentSensor sensor, InstrumentCamera camera)
		{
			instrumentSensor = sensor;
			instrumentCamera = camera;
			((SensorBase)instrumentSensor).DisconnectRequested += this.OnDisconnectRequested;
			((SensorBase)instrumentSensor).ConnectionStateChanged += this.OnConnectionStateChanged;
		}

		private void OnConnectionStateChanged(object sender, ConnectionStateChangedEventArgs connectionStateChangedEventArgs)
		{
			ConnectionState connectionState = connectionStateChangedEventArgs.ConnectionState;
			// Only a Started stream is moved to Stopped here; Starting or Stopping states are left
			// as they are, and the decoder is not closed.
			if (connectionState == ConnectionState.LinkDown && base.VideoStreamingState == StreamingState.Started)
			{
				base.VideoStreamingState = StreamingState.Stopped;
			}
		}

		private void OnDisconnectRequested(object sender, EventArgs eventArgs)
		{
			// An SsiException from stopping is reported as a sensor error instead of escaping into
			// the code that raised the disconnect event; other exception types still propagate.
			try
			{
				this.StopVideo();
			}
			catch (SsiException scannerException)
			{
				instrumentSensor.FireSensorError(scannerException);
			}
		}

		internal void HandleImage(byte[] image, CaptureSettings imageProperties)
		{
			ImageFormatType format = ImageFormatType.Jpeg;
			Stream stream = null;
			// Frames that arrive while the state is anything other than Started are dropped.
			if (base.VideoStreamingState == StreamingState.Started)
			{
				format = ImageFormatType.Jpeg;
				stream = this.decoder.PushData(image);
				// When the decoder yields no stream for this chunk, no update is raised.
				if (stream == null)
				{
					return;
				}
				// White balance and zoom come from the last start or change, while the spherical
				// angles are queried from the instrument for each frame.
				ImageCapture imageBuffer = new ImageCapture(format, stream, whiteBalance, imageProperties, instrumentCamera.Properties, instrumentSensor.Instrument.GetSphericalAngles(), currentZoom, 0);
				base.OnVideoUpdate(new VideoStreamingUpdateEventArgs(imageBuffer));
			}
		}

		public override void StartVideo(IEnumerable<IVideoCaptureParameter> captureParameters)
		{
			if (captureParameters == null)
			{
				throw new ArgumentNullException("captureParameters");
			}
			// Whatever video is already active on the instrument is stopped first, outside the
			// command bracket.
			instrumentSensor.Instrument.StopActiveVideo();
			try
			{
				instrumentSensor.CommandBegin("StartVideo");
				base.VideoStreamingState = StreamingState.Starting;
				IVideoCaptureParameter[] array = captureParameters.ToArray();
				// SingleOrDefault throws if two resolution parameters are passed; that lands in
				// the catch, which sets Stopped and rethrows.
				ICaptureParameterVideoResolution captureParameterVideoResolution = array.OfType<ICaptureParameterVideoResolution>().SingleOrDefault();
				if (captureParameterVideoResolution != null)
				{
					resolution = captureParameterVideoResolution.Resolution;
				}
				else
				{
					resolution = VisionDefaults.LowResolution;
				}
				ICaptureParameterWhiteBalance captureParameterWhiteBalance = array.OfType<ICaptureParameterWhiteBalance>().SingleOrDefault();
				if (captureParameterWhiteBalance != null)
				{
					whiteBalance = captureParameterWhiteBalance.WhiteBalanceType;
				}
				else
				{
					whiteBalance = WhiteBalanceType.Auto;
				}
				// With no resolution parameter, the decoder is sized to
				// VisionDefaults.LowResolution.
				decoder.InitDecoder(resolution.Width, resolution.Height);
				instrumentSensor.Instrument.StartVideo(array, instrumentCamera.CameraInfo);
				currentZoom = instrumentSensor.Instrument.GetVideoZoom(instrumentCamera.CameraInfo);
				// Recording the active camera lets StopVideo tell whether this camera still owns
				// the stream.
				instrumentSensor.ActiveCamera = instrumentCamera.CameraInfo;
				base.VideoStreamingState = StreamingState.Started;
			}
			catch (Exception exception)
			{
				// Any failure during start leaves the state at Stopped before the exception is
				// logged and rethrown.
				base.VideoStreamingState = StreamingState.Stopped;
				((SensorBase)instrumentSensor).LogAndThrowException(Brimeto.Ssi.DriverCommon.Logger.GetMethodName("StartVideo"), exception, "");
			}
			finally
			{
				instrumentSensor.CommandEnd();
			}
		}

		private void StopVideoStream(CameraInformation cameraId)
		{
			try
			{
				instrumentSensor.CommandBegin("StopVideo");
				base.VideoStreamingState = StreamingState.Stopping;
				instrumentSensor.Instrument.StopVideo(cameraId);
				decoder.CloseDecoder();
				base.VideoStreamingState = StreamingState.Stopped;
			}
			catch (Exception exception)
			{
				// On failure the state goes back to Started, because the instrument stop did not
				// complete.
				base.VideoStreamingState = StreamingState.Started;
				((SensorBase)instrumentSensor).LogAndThrowException(Brimeto.Ssi.DriverCommon.Logger.GetMethodName("StopVideo"), exception, "");
			}
			finally
			{
				instrumentSensor.CommandEnd();
			}
		}

		public override void StopVideo()
		{
			// Does nothing when another camera has since become the active one.
			if (instrumentSensor.ActiveCamera == instrumentCamera.CameraInfo)
			{
				StopVideoStream(instrumentCamera.CameraInfo);
			}
		}

		public override void ChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters)
		{
			IRequestInfo requestInfo;

			if (captureParameters == null)
			{
				throw new ArgumentNullException("captureParameters");
			}
			// CommandBegin runs before the try so that the finally's CommandEnd always pairs with
			// it; the null check throws before either runs.
			instrumentSensor.CommandBegin("ChangeVideo");
			try
			{
				if (base.VideoStreamingState != StreamingState.Started)
				{
					// Changing is only allowed while streaming; this exception passes through the
					// catch and is logged and rethrown.
					throw new NotSupportedModeException("Video not running!");
				}
				IVideoCaptureParameter[] array = captureParameters.ToArray();
				ICaptureParameterVideoResolution captureParameterVideoResolution = array.OfType<ICaptureParameterVideoResolution>().SingleOrDefault();
				if (captureParameterVideoResolution != null)
				{
					resolution = captureParameterVideoResolution.Resolution;
				}
				else
				{
					resolution = VisionDefaults.LowResolution;
				}
				ICaptureParameterWhiteBalance captureParameterWhiteBalance = array.OfType<ICaptureParameterWhiteBalance>().SingleOrDefault();
				if (captureParameterWhiteBalance != null)
				{
					whiteBalance = captureParameterWhiteBalance.WhiteBalanceType;
				}
				else
				{
					whiteBalance = WhiteBalanceType.Auto;
				}
				requestInfo = instrumentSensor.Instrument.ChangeVideoParameters(array.ToArray(), instrumentCamera.CameraInfo);
				// The zoom is refreshed before the request status is checked, so it is updated
				// even when the change failed.
				currentZoom = instrumentSensor.Instrument.GetVideoZoom(instrumentCamera.CameraInfo);
				if (!requestInfo.IsOk)
				{
					throw instrumentSensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, null);
				}
			}
			catch (Exception exception)
			{
				((SensorBase)instrumentSensor).LogAndThrowException(Brimeto.Ssi.DriverCommon.Logger.GetMethodName("ChangeVideo"), exception, "");
			}
			finally
			{
				instrumentSensor.CommandEnd();
			}
		}

		/// <summary>
		/// Builds a new list on every call; a video type that the image feature already lists
		/// appears twice, which Contains ignores.
		/// </summary>
		public override IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes()
		{
			List<CaptureParameterType> list = ((ICameraFeature)instrumentCamera.FeatureImage).ListSupportedCaptureParameterTypes().ToList();
			list.Add(CaptureParameterType.VideoQuality);
			list.Add(CaptureParameterType.VideoDigitalZoom);
			list.Add(CaptureParameterType.VideoResolution);
			return list;
		}

		public override bool IsSupported(CaptureParameterType captureParameterType)
		{
			IEnumerable<CaptureParameterType> enumerable = ListSupportedCaptureParameterTypes();
			return enumerable.Contains(captureParameterType);
		}

		public override ICaptureParameter CreateCaptureParameter(CaptureParameterType type)
		{
			// Unsupported types are rejected before the switch, so the default branch only
			// receives types that are in the combined list.
			bool flag = IsSupported(type);
			if (!flag)
			{
				throw new ArgumentException("Unsupported capture parameter type.", "type");
			}
			switch (type)
			{
			case CaptureParameterType.VideoResolution:
				// Only the low resolution is offered, and it is also the default.
				return new CaptureParameterVideoResolution(new Resolution[1]
				{
					VisionDefaults.LowResolution
				}, VisionDefaults.LowResolution);
			case CaptureParameterType.VideoDigitalZoom:
			{
				instrumentSensor.Instrument.GetZoomLimits(instrumentCamera.CameraInfo, out int minZoom, out int maxZoom);
				// The current instrument zoom is used while streaming, otherwise 1.
				int num = ((base.VideoStreamingState == StreamingState.Started) ? instrumentSensor.Instrument.GetVideoZoom(instrumentCamera.CameraInfo) : 1);
				// The overview camera offers its current zoom as the only choice.
				if (instrumentCamera.CameraInfo == CameraInformation.OverviewCamera)
				{
					return new CaptureParameterVideoDigitalZoom(new double[1]
					{
						num
					}, 1);
				}
				if (instrumentCamera.CameraInfo != CameraInformation.TelescopeCamera)
				{
					// Other non-telescope cameras get whole steps from minZoom to 4, plus 8 and 16
					// when maxZoom exceeds 4; for example, minZoom 1 and maxZoom 8 give 1, 2, 3,
					// 4, 8, 16.
					List<double> list = new List<double>(maxZoom);
					for (int i = minZoom; i <= 4; i++)
					{
						list.Add(i);
					}
					if (maxZoom > 4)
					{
						list.Add(8.0);
						list.Add(16.0);
					}
					return new CaptureParameterVideoDigitalZoom(list.ToArray(), num);
				}
				// Telescope cameras get a fixed six-step table when maxZoom is at most 6,
				// otherwise an eight-step table that starts with the same six steps.
				if (maxZoom <= 6)
				{
					return new CaptureParameterVideoDigitalZoom(new double[6]
					{
						1.0,
						3.0,
						4.646998270608582,
						13.940994811825746,
						46.792802437618384,
						93.58560487523677
					}, num);
				}
				return new CaptureParameterVideoDigitalZoom(new double[8]
				{
					1.0,
					3.0,
					4.646998270608582,
					13.940994811825746,
					46.792802437618384,
					93.58560487523677,
					187.17120975047354,
					374.3424195009471
				}, num);
			}
			case CaptureParameterType.VideoQuality:
				// Default quality is 0.3 when the connection reports UsesCirronet, otherwise 0.5.
				return new CaptureParameterVideoQuality(instrumentSensor.XnpConnection.UsesCirronet ? 0.3 : 0.5);
			case CaptureParameterType.ImageFormat:
				// JPEG is the only offered format, with 0.95 as the second argument.
				return new CaptureParameterImageFormat(new ImageFormatType[1]
				{
					ImageFormatType.Jpeg
				}, 0.95);
			default:
				// Every remaining supported type is created by the camera's image feature.
				return ((ICameraFeature)instrumentCamera.FeatureImage).CreateCaptureParameter(type);
			}
		}
	}
}
