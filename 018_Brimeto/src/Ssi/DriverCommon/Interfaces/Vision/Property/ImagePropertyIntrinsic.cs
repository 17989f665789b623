/*
 * Stores an image size in whole pixels together with a principal distance and a principal point in
 * pixels, all set once through the constructor and exposed read-only through
 * IImagePropertyIntrinsic. Width and height are ints while the other three are doubles, so the
 * distance and the point can hold fractional pixel values. The Intrinsic tag marks what kind of
 * record this is.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property {
    public class ImagePropertyIntrinsic : IImagePropertyIntrinsic {
        private int _widthInPixel;
        private int _heightInPixel;
        private double _principalDistanceInPixel;
        private double _principalPointColumnInPixel;
        private double _principalPointRowInPixel;

        /// <summary>
        /// Nothing is checked, so a zero or negative size, or a principal point outside the width
        /// and height, is kept as given. For example, (640, 480, 800.0, 319.5, 239.5) gives a 640
        /// by 480 record with principal column 319.5 and principal row 239.5.
        /// </summary>
        public ImagePropertyIntrinsic(int widthInPixel, int heightInPixel, double principalDistanceInPixel, double principalPointColumnInPixel, double principalPointRowInPixel) {
            WidthInPixel = widthInPixel;
            HeightInPixel = heightInPixel;
            PrincipalDistanceInPixel = principalDistanceInPixel;
            PrincipalPointColumnInPixel = principalPointColumnInPixel;
            PrincipalPointRowInPixel = principalPointRowInPixel;
        }

        public ImagingPropertyType ImagingPropertyType {
            get { return ImagingPropertyType.Intrinsic; }
        }

        public int WidthInPixel {
            get { return _widthInPixel; }
            private set { _widthInPixel = value; }
        }

        public int HeightInPixel {
            get { return _heightInPixel; }
            private set { _heightInPixel = value; }
        }

        public double PrincipalDistanceInPixel {
            get { return _principalDistanceInPixel; }
            private set { _principalDistanceInPixel = value; }
        }

        public double PrincipalPointColumnInPixel {
            get { return _principalPointColumnInPixel; }
            private set { _principalPointColumnInPixel = value; }
        }

        public double PrincipalPointRowInPixel {
            get { return _principalPointRowInPixel; }
            private set { _principalPointRowInPixel = value; }
        }
    }
}
