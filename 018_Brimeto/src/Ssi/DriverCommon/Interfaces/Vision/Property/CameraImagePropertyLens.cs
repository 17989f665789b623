/*
 * Pairs lens model and lens identifier strings as a property tagged Lens.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class CameraImagePropertyLens : ICameraImagePropertyLens
    {
        /// <summary>
        /// The model comes first, then the ID; swapping the arguments still compiles because both
        /// are strings.
        /// </summary>
        public CameraImagePropertyLens(string lensModel, string lensId)
        {
            LensId = lensId;
            LensModel = lensModel;
        }

        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.Lens; }
        }

        public string LensModel { get; private set; }
        public string LensId { get; private set; }
    }
}
