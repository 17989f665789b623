using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
    /// <summary>
    /// Image capture base member for device-implementors.
    /// </summary>
    public abstract class ImageCaptureBase : ImagePropertyCaptureBase, IImageCapture
    {
        /// <summary> 
        /// Initializes a new instance of the <see cref="ImageCaptureBase"/> class. 
        /// </summary> 
        /// <param name="width"> The width. </param>
        /// <param name="height"> The height. </param>
        /// <param name="cameraProperties"> The camera properties. </param>
        protected ImageCaptureBase(int width, int height, IEnumerable<IImagingProperty> cameraProperties)
            : base(cameraProperties)
        {
            // Width and height are stored as given; zero or negative sizes are not rejected here.
            Height = height;
            Width = width;
        }
        /// <summary>
        /// The size fields are set only in the constructor, so an image's dimensions never change
        /// after it is created.
        /// </summary>
        private int _width;
        private int _height;

        #region Implementation of IImageCapture
        /// <summary> Gets the width of the image. In pixels.</summary>
        /// <value> The width. </value>
        public int Width
        {
            get { return _width; }
            private set { _width = value; }
        }

        /// <summary> Gets the height of the image. In pixels.</summary>
        /// <value> The height. </value>
        public int Height
        {
            get { return _height; }
            private set { _height = value; }
        }

        /// <summary> Gets the stream with encoded image. </summary>
        /// <value> The stream. </value>
        public abstract System.IO.Stream Stream { get; }

        /// <summary> Gets the format of the image, e.g. jpeg or raw data. </summary>
        /// <value> The format. </value>
        public abstract ImageFormatType Format { get; }

        /// <summary> Gets the type of the capture. </summary>
        /// <value> The type of the capture. </value>
        public override CaptureType CaptureType
        {
            // This overrides the base value of ImageProperty, so a full image capture is reported
            // as an image even though it also carries properties.
            get { return CaptureType.Image; }
        }
        #endregion
    }
}
