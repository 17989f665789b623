namespace Brimeto.Contracts.SpatialImaging
{
    /// <summary>
    /// Distortion of the camera lens.
    /// </summary>
    public interface IIntrinsicDistortionProperty : IOptionalSpatialImagingProperty
    {
        /// <summary>
        /// Gets the type of the lens.
        /// </summary>
        LensType Lens { get; }

        /// <summary>
        /// Gets the angular magnification.
        /// </summary>
        double AngularMagnification { get; }

        /// <summary>
        /// Gets the symmetric distortion coefficient of second order.
        /// </summary>
        double Symmetric2 { get; }

        /// <summary>
        /// Gets the symmetric distortion coefficient of fourth order.
        /// </summary>
        double Symmetric4 { get; }

        /// <summary>
        /// Gets the symmetric distortion coefficient of sixth order.
        /// </summary>
        double Symmetric6 { get; }

        /// <summary>
        /// Gets the symmetric distortion coefficient of eighth order.
        /// </summary>
        double Symmetric8 { get; }

        /// <summary>
        /// Gets the asymmetric distortion coefficient along the rows.
        /// </summary>
        double AsymmetricRow { get; }

        /// <summary>
        /// Gets the asymmetric distortion coefficient along the columns.
        /// </summary>
        double AsymmetricCol { get; }
    }
}
