/*
 * Wraps an IExposure object as a property tagged Exposure; the reference handed to the constructor
 * is kept as is.
 */
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyExposure : IImagePropertyExposure
    {
        /// <summary>
        /// A null exposure is accepted and later returned as null.
        /// </summary>
        public ImagePropertyExposure(IExposure exposure)
        {
            Exposure = exposure;
        }

        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.Exposure; }
        }

        public IExposure Exposure { get; private set; }
    }
}
