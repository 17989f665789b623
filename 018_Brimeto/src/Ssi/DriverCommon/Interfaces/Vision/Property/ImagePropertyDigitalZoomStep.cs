/*
 * Carries a digital zoom step number as a property tagged DigitalZoomStep, set only by the
 * constructor.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyDigitalZoomStep : IImagePropertyDigitalZoomStep
    {
        /// <summary>
        /// Any int is kept as given; no range of steps is enforced.
        /// </summary>
        public ImagePropertyDigitalZoomStep(int zoomStep)
        {
            ZoomStep = zoomStep;
        }

        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.DigitalZoomStep; }
        }

        public int ZoomStep { get; private set; }
    }
}
