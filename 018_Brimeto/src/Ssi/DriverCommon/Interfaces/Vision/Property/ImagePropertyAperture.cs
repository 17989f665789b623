using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Hold the apperture of an image, given as a F-Number.  
    /// </summary>
    /// <see cref="https://en.wikipedia.org/wiki/F-number" />
    public class ImagePropertyAperture : IImagePropertyAperture
    {
        /// <summary>
        /// The F-number is stored directly, for example 2.8 for f/2.8, not as the
        /// focal-length-to-diameter pair it comes from.
        /// </summary>
        public ImagePropertyAperture(double focalNumber)
        {
            FocalNumber = focalNumber;
        }

        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.Aperture; }
        }

        public double FocalNumber { get; private set; }
    }
}
