using System;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
    /// <summary>
    /// Image format jpeg member for device-implementors.
    /// </summary>
    /// <seealso cref="T:Brimeto.Ssi.Interfaces.Vision.Image.IImageFormatJpeg"/>
    public class ImageFormatJpeg : IImageFormatJpeg
    {
        /// <summary> 
        /// Initializes a new instance of the <see cref="ImageFormatJpeg"/> class. 
        /// </summary> 
        /// <param name="defaultQuality">The default quality.</param>
        public ImageFormatJpeg(double defaultQuality)
        {
            // The default quality skips the 0 to 1 check in the setter, so an out-of-range default
            // is kept until Quality is next assigned.
            _quality = defaultQuality;
        }

        private double _quality;

        /// <summary> Gets or sets the quality. </summary>
        /// <value> The quality is in between 0 - 1 </value>
        public double Quality
        {
            get { return _quality; }
            set
            {
                // Both ends are inclusive: 0.0 and 1.0 are accepted, while -0.1 or 1.1 throws. NaN
                // fails both comparisons and is stored.
                if (value < 0.0)
                    throw new ArgumentException("Quality must not be smaller than 0.");

                if (value > 1.0)
                    throw new ArgumentException("Quality must not be bigger than 1.");

                _quality = value;
            }
        }

        /// <summary> Gets the type of the image format.</summary>
        /// <value> Format: Jpeg </value>
        public ImageFormatType FormatType
        {
            // The format is always Jpeg, no matter which quality is set.
            get { return ImageFormatType.Jpeg; }
        }
    }
}
