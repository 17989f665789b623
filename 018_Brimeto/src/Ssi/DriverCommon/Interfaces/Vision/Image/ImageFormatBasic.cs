using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
    /// <summary>
    /// Image format basic member for device-implementors.
    /// </summary>
    /// <seealso cref="T:Brimeto.Ssi.Interfaces.Vision.Image.IImageFormat"/>
    public class ImageFormatBasic : IImageFormat
    {
        /// <summary> 
        /// Initializes a new instance of the <see cref="ImageFormatBasic"/> class. 
        /// </summary> 
        /// <param name="format">Describes the format</param>
        public ImageFormatBasic(ImageFormatType format)
        {
            // The format is fixed for the life of the instance; there is no setter to change it
            // later.
            _formatType = format;
        }

        private ImageFormatType _formatType;
        /// <summary> Gets the type of the image format.</summary>
        /// <value> The type of the image format. </value>
        public ImageFormatType FormatType
        {
            // Unlike ImageFormatJpeg, this class reports whatever format it was given, so it could
            // also be constructed with the Jpeg type.
            get { return _formatType; }
        }
    }
}
