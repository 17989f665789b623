namespace Brimeto.Ssi.Core
{
    /// <summary>
    /// A point on the earth given by latitude and longitude in radians.
    /// </summary>
    public struct Location
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Location"/> struct.
        /// </summary>
        /// <param name="latitude">The latitude in radians.</param>
        /// <param name="longitude">The longitude in radians.</param>
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        /// <summary>
        /// Gets the latitude in radians.
        /// </summary>
        public double Latitude { get; }

        /// <summary>
        /// Gets the longitude in radians.
        /// </summary>
        public double Longitude { get; }
    }
}
