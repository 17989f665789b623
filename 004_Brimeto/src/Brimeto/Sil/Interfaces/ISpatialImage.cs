namespace Brimeto.Sil.Interfaces
{
    /// <summary>
    /// The geometry of one camera image: maps an image position to instrument angles and back.
    /// Image positions are fractions of the image width and height (0..1, from the top left).
    /// Angles are in radians: horizontal clockwise from the instrument's zero direction, vertical
    /// from the zenith.
    /// </summary>
    public interface ISpatialImage
    {
        /// <summary>
        /// Gets the instrument angles of the point seen at an image position at a distance from the
        /// instrument.
        /// </summary>
        /// <param name="column">Image column as a fraction of the image width.</param>
        /// <param name="row">Image row as a fraction of the image height.</param>
        /// <param name="distance">Distance of the point from the instrument.</param>
        /// <param name="horizontalAngle">Horizontal angle of the point.</param>
        /// <param name="verticalAngle">Vertical angle of the point.</param>
        void PixelToAngles(double column, double row, double distance, out double horizontalAngle, out double verticalAngle);

        /// <summary>
        /// Gets the image position of the telescope beam far away (its direction only).
        /// </summary>
        /// <param name="column">Image column as a fraction of the image width, NaN when not in view.</param>
        /// <param name="row">Image row as a fraction of the image height, NaN when not in view.</param>
        void GetTelescopeBeam(out double column, out double row);

        /// <summary>
        /// Gets the image position of the telescope beam at a distance.
        /// </summary>
        /// <param name="column">Image column as a fraction of the image width, NaN when not in view.</param>
        /// <param name="row">Image row as a fraction of the image height, NaN when not in view.</param>
        /// <param name="distance">Distance along the beam.</param>
        void GetTelescopeBeam(out double column, out double row, double distance);
    }
}
