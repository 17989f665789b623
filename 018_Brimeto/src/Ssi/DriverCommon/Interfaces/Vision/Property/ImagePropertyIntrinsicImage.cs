/*
 * Records a source rectangle in pixels (column, row, width and height) plus a separate image width
 * and height, all ints fixed at construction and read through IImagePropertyIntrinsicImage. The
 * constructor takes the rectangle first and the image size last, which is the opposite grouping to
 * the order of the fields and properties. The IntrinsicImage tag marks what kind of record this
 * is.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property {
    public class ImagePropertyIntrinsicImage : IImagePropertyIntrinsicImage {
        private int _imageWidth;
        private int _imageHeight;
        private int _sourceColumnInPixel;
        private int _sourceRowInPixel;
        private int _sourceWidthInPixel;
        private int _sourceHeightInPixel;

        /// <summary>
        /// For example, (10, 20, 640, 480, 320, 240) gives SourceColumnInPixel 10, SourceRowInPixel
        /// 20, SourceWidthInPixel 640, SourceHeightInPixel 480, ImageWidth 320 and ImageHeight 240.
        /// No value is range-checked.
        /// </summary>
        public ImagePropertyIntrinsicImage(int sourceColumnInPixel, int sourceRowInPixel, int sourceWidthInPixel, int sourceHeightInPixel, int imageWidth, int imageHeight) {
            SourceColumnInPixel = sourceColumnInPixel;
            SourceRowInPixel = sourceRowInPixel;
            SourceWidthInPixel = sourceWidthInPixel;
            SourceHeightInPixel = sourceHeightInPixel;
            ImageWidth = imageWidth;
            ImageHeight = imageHeight;
        }

        public ImagingPropertyType ImagingPropertyType {
            get { return ImagingPropertyType.IntrinsicImage; }
        }

        public int ImageWidth {
            get { return _imageWidth; }
            private set { _imageWidth = value; }
        }

        public int ImageHeight {
            get { return _imageHeight; }
            private set { _imageHeight = value; }
        }

        public int SourceColumnInPixel {
            get { return _sourceColumnInPixel; }
            private set { _sourceColumnInPixel = value; }
        }

        public int SourceRowInPixel {
            get { return _sourceRowInPixel; }
            private set { _sourceRowInPixel = value; }
        }

        public int SourceWidthInPixel {
            get { return _sourceWidthInPixel; }
            private set { _sourceWidthInPixel = value; }
        }

        public int SourceHeightInPixel {
            get { return _sourceHeightInPixel; }
            private set { _sourceHeightInPixel = value; }
        }
    }
}
