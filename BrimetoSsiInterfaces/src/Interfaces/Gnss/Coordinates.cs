namespace Brimeto.Ssi.Interfaces.Gnss
{
    /// <summary>
    ///     Global position of a receiver.
    /// </summary>
    public class Coordinates
    {
        /// <summary>
        ///     Creates a new instance of the Coordinates.
        /// </summary>
        /// <param name="longitude">The longitude [rad].</param>
        /// <param name="latitude">The latitude [rad].</param>
        /// <param name="height">The ellipsoidal height [m].</param>
        public Coordinates(double longitude, double latitude, double height)
        {
            Longitude = longitude;
            Latitude = latitude;
            Height = height;
        }

        /// <summary>
        ///     Gets the longitude [rad].
        /// </summary>
        public double Longitude { get; private set; }

        /// <summary>
        ///     Gets the latitude [rad].
        /// </summary>
        public double Latitude { get; private set; }

        /// <summary>
        ///     Gets the ellipsoidal height [m].
        /// </summary>
        public double Height { get; private set; }
    }
}
