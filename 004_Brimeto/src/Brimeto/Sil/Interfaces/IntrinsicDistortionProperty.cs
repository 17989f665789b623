using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Sil.Interfaces
{
    /// <summary>
    /// Local value holder for the distortion of the camera lens.
    /// </summary>
    public class IntrinsicDistortionProperty : IIntrinsicDistortionProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="IntrinsicDistortionProperty"/>
        /// </summary>
        public IntrinsicDistortionProperty(LensType lens, double angularMagnification, double symmetric2, double symmetric4, double symmetric6, double symmetric8, double asymmetricRow, double asymmetricCol)
        {
            Lens = lens;
            AngularMagnification = angularMagnification;
            Symmetric2 = symmetric2;
            Symmetric4 = symmetric4;
            Symmetric6 = symmetric6;
            Symmetric8 = symmetric8;
            AsymmetricRow = asymmetricRow;
            AsymmetricCol = asymmetricCol;
        }

        /// <summary>
        /// Gets the type of the lens.
        /// </summary>
        public LensType Lens { get; private set; }

        /// <summary>
        /// Gets the angular magnification.
        /// </summary>
        public double AngularMagnification { get; private set; }

        /// <summary>
        /// Gets the symmetric distortion coefficient of second order.
        /// </summary>
        public double Symmetric2 { get; private set; }

        /// <summary>
        /// Gets the symmetric distortion coefficient of fourth order.
        /// </summary>
        public double Symmetric4 { get; private set; }

        /// <summary>
        /// Gets the symmetric distortion coefficient of sixth order.
        /// </summary>
        public double Symmetric6 { get; private set; }

        /// <summary>
        /// Gets the symmetric distortion coefficient of eighth order.
        /// </summary>
        public double Symmetric8 { get; private set; }

        /// <summary>
        /// Gets the asymmetric distortion coefficient along the rows.
        /// </summary>
        public double AsymmetricRow { get; private set; }

        /// <summary>
        /// Gets the asymmetric distortion coefficient along the columns.
        /// </summary>
        public double AsymmetricCol { get; private set; }
    }
}
