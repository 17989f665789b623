using System.Collections.Generic;
using System.IO;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace DeviceMessages
{
	/// <summary>
	/// An image of an instrument camera: the encoded picture with the properties of its camera and
	/// those of this capture (white balance, zoom steps, image window and telescope angles).
	/// </summary>
	internal class ImageCapture : ImageCaptureBase
	{
		private readonly ImageFormatType format;

		private readonly Stream stream;

		/// <summary>
		/// The size is taken from the capture settings. The telescope angles give its rotation
		/// against the instrument: the vertical angle about the trunnion axis (x) and the
		/// horizontal angle about the standing axis (z).
		/// </summary>
		public ImageCapture(ImageFormatType format, Stream stream, WhiteBalanceType whiteBalance, CaptureSettings imageProperties, IEnumerable<IImagingProperty> cameraProperties, SphericalAngles telescopeAngles, int digitalZoomStep, int opticalZoomStep)
			: base((ushort)imageProperties.ImageWidth, (ushort)imageProperties.ImageHeight, cameraProperties)
		{
			this.format = format;
			this.stream = stream;
			AddProperty(new ImagePropertyWhiteBalance(whiteBalance));
			AddProperty(new ImagePropertyDigitalZoomStep(digitalZoomStep));
			AddProperty(new ImagePropertyOpticalZoomStep(opticalZoomStep));
			AddProperty(new ImagePropertyIntrinsicImage((short)imageProperties.SourceColumn, (short)imageProperties.SourceRow, (ushort)imageProperties.SourceWidth, (ushort)imageProperties.SourceHeight, (ushort)imageProperties.ImageWidth, (ushort)imageProperties.ImageHeight));
			AddProperty(new ImagePropertyExtrinsicTelescopeRelativeToInstrument(0.0, 0.0, 0.0, telescopeAngles.VerticalAngle, 0.0, telescopeAngles.HorizontalAngle));
		}

		/// <summary> Gets the stream with the encoded image. </summary>
		public override Stream Stream
		{
			get { return stream; }
		}

		/// <summary> Gets the format of the image. </summary>
		public override ImageFormatType Format
		{
			get { return format; }
		}
	}
}
