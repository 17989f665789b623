using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.Panorama;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace DeviceMessages
{
	/// <summary>
	/// One camera of the instrument with its image, video and, where it has them, focus and
	/// panorama features. Its imaging properties are read from the instrument on first use and
	/// read again after its calibration changed.
	/// </summary>
	internal class InstrumentCamera : CameraBase
	{
		private readonly InstrumentSensor sensor;

		private readonly List<ICameraFeature> features = new List<ICameraFeature>();

		private IEnumerable<IImagingProperty> properties;

		/// <summary>
		/// The image feature comes first, since the video feature lists its capture parameter
		/// types through it.
		/// </summary>
		public InstrumentCamera(InstrumentSensor sensor, CameraInformation cameraInfo, bool hasFocus, IEnumerable<PanoramaResolution> panoramaResolutions)
			: base(cameraInfo)
		{
			this.sensor = sensor;
			FeatureImage = new CameraImageFeature(sensor, this);
			features.Add(FeatureImage);
			FeatureVideo = new CameraFeatureVideo(sensor, this);
			features.Add(FeatureVideo);
			if (hasFocus)
			{
				features.Add(new CameraFocusFeature(sensor, this));
			}
			// Without panorama resolutions the camera takes no panoramas.
			if (panoramaResolutions != null)
			{
				FeaturePanorama = new SensorPanorama(sensor, this, panoramaResolutions);
				features.Add(FeaturePanorama);
			}
		}

		/// <summary>
		/// The image feature of the camera.
		/// </summary>
		public CameraImageFeature FeatureImage { get; private set; }

		/// <summary>
		/// The panorama feature of the camera, or null when the camera takes no panoramas.
		/// </summary>
		public SensorPanorama FeaturePanorama { get; private set; }

		/// <summary>
		/// The video feature of the camera.
		/// </summary>
		public CameraFeatureVideo FeatureVideo { get; private set; }

		/// <summary>
		/// Gets the imaging properties of the camera.
		/// </summary>
		public override IEnumerable<IImagingProperty> Properties
		{
			get
			{
				if (properties == null)
				{
					properties = sensor.Instrument.GetCameraProperties(CameraInfo);
				}
				return properties;
			}
		}

		/// <summary>
		/// Gets the features of the camera.
		/// </summary>
		protected override IEnumerable<ICameraFeature> Features
		{
			get { return features; }
		}

		/// <summary>
		/// Drops the properties read so far, so the next use reads them again.
		/// </summary>
		internal void ResetProperties()
		{
			properties = null;
		}
	}
}
