/*
 * Holds named default values for vision settings: numeric limits, counts, offsets, thresholds and
 * gain as compile-time constants, and the high and low camera resolutions as static readonly
 * fields.
 */
namespace DeviceMessages
{
	using Brimeto.Ssi.Interfaces.Vision.Image;
	using Brimeto.Ssi.Interfaces.Vision.Panorama;

	internal static class VisionDefaults
	{
		public const uint DefaultSampleCount = 100u;

		public const double DefaultScaleFactor = 2.8;

		public const double DefaultDistanceLimit = 50.0;

		public const double DefaultRangeLimit = 100.0;

		public const int DefaultMinimumIndex = 0;

		public const double DefaultConfidenceLevel = 0.95;

		public const double DefaultTimeLimit = 5.0;

		public const int DefaultOffsetX = 0;

		public const int DefaultOffsetY = 0;

		public const double DefaultThresholdLow = 0.5;

		public const double DefaultThresholdHigh = 0.3;

		/// <summary>
		/// Static readonly rather than const, so callers read the value from this class at run time
		/// instead of having it copied into them at compile time.
		/// </summary>
		public static readonly Resolution HighResolution = Resolution.FiveMP2592x1944;

		public static readonly Resolution LowResolution = Resolution.VGA640x480;

		public const Brimeto.Ssi.Interfaces.Vision.Image.WhiteBalanceType DefaultWhiteBalance = Brimeto.Ssi.Interfaces.Vision.Image.WhiteBalanceType.Auto;

		public const int DefaultIterationCount = 10;

		public const PanoramaResolution2 DefaultMode = PanoramaResolution2.Default;

		/// <summary>
		/// default(...) yields the enum's zero value, whichever member that maps to.
		/// </summary>
		public const Brimeto.Ssi.Interfaces.Vision.Panorama.PanoramaExposureMode DefaultPanoramaExposure = default(Brimeto.Ssi.Interfaces.Vision.Panorama.PanoramaExposureMode);

		public const double DefaultGain = 0.0;
	}
}
