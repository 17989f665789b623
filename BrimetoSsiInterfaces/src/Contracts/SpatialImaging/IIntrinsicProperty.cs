namespace Brimeto.Contracts.SpatialImaging
{
    /// <summary>
    /// Intrinsic parameters of the camera.
    /// </summary>
    public interface IIntrinsicProperty
    {
        /// <summary>
        /// Gets the width of the sensor in pixel.
        /// </summary>
        int WidthInPixel { get; }

        /// <summary>
        /// Gets the height of the sensor in pixel.
        /// </summary>
        int HeightInPixel { get; }

        /// <summary>
        /// Gets the principal distance in pixel.
        /// </summary>
        double PrincipalDistanceInPixel { get; }

        /// <summary>
        /// Gets the column of the principal point in pixel.
        /// </summary>
        double PrincipalPointColumnInPixel { get; }

        /// <summary>
        /// Gets the row of the principal point in pixel.
        /// </summary>
        double PrincipalPointRowInPixel { get; }
    }
}
