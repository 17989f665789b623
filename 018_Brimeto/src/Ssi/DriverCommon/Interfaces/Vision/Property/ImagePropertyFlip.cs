/*
 * Carries a single flip setting, fixed at construction and tagged ImagingPropertyType.Flip for
 * code that holds IImagePropertyFlip.
 */
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property {
    public class ImagePropertyFlip : IImagePropertyFlip {
        /// <summary>
        /// The type is written with its full namespace so it stays distinct from the property that
        /// is also called FlipType.
        /// </summary>
        private Brimeto.Ssi.Interfaces.Vision.Image.FlipType _flipType;

        public ImagePropertyFlip(Brimeto.Ssi.Interfaces.Vision.Image.FlipType flipType) {
            FlipType = flipType;
        }

        public ImagingPropertyType ImagingPropertyType {
            get { return ImagingPropertyType.Flip; }
        }

        public Brimeto.Ssi.Interfaces.Vision.Image.FlipType FlipType {
            get { return _flipType; }
            private set { _flipType = value; }
        }
    }
}
