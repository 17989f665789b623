using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Core.Windows;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace DeviceMessages
{
	/// <summary>
	/// The cameras of the instrument: the overview camera, which also takes the panoramas, and the
	/// telescope camera, which has the focus. It hands the instrument's frames and panorama
	/// updates to the features of the cameras they belong to.
	/// </summary>
	internal class VisionInterface : ISsiVision, CameraCalibrationInterface
	{
		private readonly InstrumentSensor sensor;

		private readonly Dictionary<CameraInformation, InstrumentCamera> cameras = new Dictionary<CameraInformation, InstrumentCamera>();

		public VisionInterface(InstrumentSensor sensor)
		{
			this.sensor = sensor;
			cameras.Add(CameraInformation.OverviewCamera, new InstrumentCamera(sensor, CameraInformation.OverviewCamera, false, new PanoramaResolution[3]
			{
				PanoramaResolution.LoRes,
				PanoramaResolution.MidRes,
				PanoramaResolution.HiRes
			}));
			cameras.Add(CameraInformation.TelescopeCamera, new InstrumentCamera(sensor, CameraInformation.TelescopeCamera, true, null));
		}

		/// <summary>
		/// Gets the type of this interface.
		/// </summary>
		public InterfaceType InterfaceType
		{
			get { return InterfaceTypeVision.Vision; }
		}

		/// <summary>
		/// Lists the cameras of the instrument.
		/// </summary>
		public IEnumerable<CameraInformation> ListAvailableCameras()
		{
			return cameras.Keys.ToList();
		}

		/// <summary>
		/// Gets a camera of the instrument. A camera may be named by any information that names
		/// the same instrument camera, for example Camera1 for the telescope camera.
		/// </summary>
		public ICamera GetCamera(CameraInformation cameraId)
		{
			InstrumentCamera camera = FindCamera(cameraId);
			if (camera == null)
			{
				throw new ArgumentOutOfRangeException("cameraId");
			}
			return camera;
		}

		/// <summary>
		/// Decodes one H264 frame into a bitmap, or gives null when the data holds no complete
		/// picture.
		/// </summary>
		public Stream DecodeH264Frame(byte[] h264buffer, int width, int height)
		{
			DecoderH264 decoder = new DecoderH264();
			decoder.InitDecoder(width, height);
			try
			{
				return decoder.PushData(h264buffer);
			}
			finally
			{
				decoder.CloseDecoder();
			}
		}

		/// <summary>
		/// Reads the properties of the camera again on their next use. A camera that is not one of
		/// the instrument's cameras, such as the EDM laser, has no properties to read again.
		/// </summary>
		public void NotifyCalibrationChanged(CameraInformation cameraId)
		{
			InstrumentCamera camera = FindCamera(cameraId);
			if (camera != null)
			{
				camera.ResetProperties();
			}
		}

		/// <summary>
		/// Hands a video frame to the video feature of its camera. Without a camera the frame
		/// belongs to the camera whose video was started last.
		/// </summary>
		internal void RaiseFrameReceived(CameraInformation? cameraInformation, byte[] frame, CaptureSettings imageProperties)
		{
			InstrumentCamera camera = FindCamera(cameraInformation ?? sensor.ActiveCamera);
			if (camera != null)
			{
				camera.FeatureVideo.HandleImage(frame, imageProperties);
			}
		}

		internal void RaisePanoramaProgress(PanoramaUpdateEvent update)
		{
			PanoramaCamera.FeaturePanorama.ReportEstimateStatus(update);
		}

		internal void RaiseImageReceived(PanoramaUpdateEvent update, Stream content)
		{
			InstrumentCamera camera = PanoramaCamera;
			camera.FeaturePanorama.ProcessImageUpdate(content, camera.Properties, update);
		}

		/// <summary>
		/// Ends the running panorama, with the error it ended with or null.
		/// </summary>
		internal void RaisePanoramaCompleted(SsiException exception)
		{
			PanoramaCamera.FeaturePanorama.CompleteWithError(exception);
		}

		/// <summary>
		/// Sets the panorama state of a camera. None names the camera that takes the panoramas, so
		/// a panorama the instrument runs is shown there.
		/// </summary>
		internal void SetPanoramaState(CameraInformation cameraInformation, PanoramaState state)
		{
			InstrumentCamera camera = (cameraInformation == CameraInformation.None) ? PanoramaCamera : FindCamera(cameraInformation);
			if (camera != null && camera.FeaturePanorama != null)
			{
				camera.FeaturePanorama.SetState(state);
			}
		}

		/// <summary>
		/// The camera that takes the panoramas.
		/// </summary>
		private InstrumentCamera PanoramaCamera
		{
			get { return cameras.Values.First((InstrumentCamera camera) => camera.FeaturePanorama != null); }
		}

		private InstrumentCamera FindCamera(CameraInformation cameraInformation)
		{
			InstrumentCamera camera;
			if (cameras.TryGetValue(cameraInformation, out camera))
			{
				return camera;
			}
			// Other names of an instrument camera are matched through its camera id.
			foreach (InstrumentCamera candidate in cameras.Values)
			{
				if (IsSameCamera(candidate.CameraInfo, cameraInformation))
				{
					return candidate;
				}
			}
			return null;
		}

		private bool IsSameCamera(CameraInformation first, CameraInformation second)
		{
			try
			{
				return sensor.Instrument.GetCameraId(first) == sensor.Instrument.GetCameraId(second);
			}
			catch (ArgumentOutOfRangeException)
			{
				// A camera without an instrument camera id is none of the instrument's cameras.
				return false;
			}
		}
	}
}
