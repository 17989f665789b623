/*
 * Holds a fixed set of distortion parameters: a LensType from Brimeto.Contracts.SpatialImaging, an
 * AngularMagnification, four values named Symmetric2 to Symmetric8, and two named AsymmetricRow
 * and AsymmetricCol. All eight are assigned once in the constructor and read through
 * IImagePropertyIntrinsicDistortion, and the private setters keep them unchanged afterwards. The
 * Distortion tag identifies the record's kind to code that only has the interface.
 */
using Brimeto.Contracts.SpatialImaging;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property {
    public class ImagePropertyIntrinsicDistortion : IImagePropertyIntrinsicDistortion {
        /// <summary>
        /// Lens is the only member here that is not a double.
        /// </summary>
        private LensType _lens;
        private double _angularMagnification;
        private double _symmetric2;
        private double _symmetric4;
        private double _symmetric6;
        private double _symmetric8;
        private double _asymmetricRow;
        private double _asymmetricCol;

        /// <summary>
        /// Seven doubles follow the lens in one long list and are stored unchecked, in declaration
        /// order: magnification, then Symmetric2, 4, 6 and 8, then row before column. Passing
        /// column before row compiles but swaps the two values.
        /// </summary>
        public ImagePropertyIntrinsicDistortion(LensType lens, double angularMagnification, double symmetric2, double symmetric4, double symmetric6, double symmetric8, double asymmetricRow, double asymmetricCol) {
            Lens = lens;
            AngularMagnification = angularMagnification;
            Symmetric2 = symmetric2;
            Symmetric4 = symmetric4;
            Symmetric6 = symmetric6;
            Symmetric8 = symmetric8;
            AsymmetricRow = asymmetricRow;
            AsymmetricCol = asymmetricCol;
        }

        public ImagingPropertyType ImagingPropertyType {
            get { return ImagingPropertyType.Distortion; }
        }

        public LensType Lens {
            get { return _lens; }
            private set { _lens = value; }
        }

        public double AngularMagnification {
            get { return _angularMagnification; }
            private set { _angularMagnification = value; }
        }

        public double Symmetric2 {
            get { return _symmetric2; }
            private set { _symmetric2 = value; }
        }

        public double Symmetric4 {
            get { return _symmetric4; }
            private set { _symmetric4 = value; }
        }

        public double Symmetric6 {
            get { return _symmetric6; }
            private set { _symmetric6 = value; }
        }

        public double Symmetric8 {
            get { return _symmetric8; }
            private set { _symmetric8 = value; }
        }

        public double AsymmetricRow {
            get { return _asymmetricRow; }
            private set { _asymmetricRow = value; }
        }

        public double AsymmetricCol {
            get { return _asymmetricCol; }
            private set { _asymmetricCol = value; }
        }
    }
}
