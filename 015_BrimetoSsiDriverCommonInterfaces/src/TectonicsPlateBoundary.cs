using System;
using Brimeto.Ssi.Core;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss
{
    internal partial class TectonicsPlateBoundary
    {
        /// <summary>
        /// Distance of a point from the line between two points, all given in degree. The line is
        /// taken in the plane of longitude and latitude, longitude differences scaled by the cosine
        /// of the point's latitude, and ends at the two points.
        /// </summary>
        /// <param name="latitude">Latitude of the point in degree</param>
        /// <param name="longitude">Longitude of the point in degree</param>
        /// <param name="lat1">Latitude of the first line point in degree</param>
        /// <param name="long1">Longitude of the first line point in degree</param>
        /// <param name="lat2">Latitude of the second line point in degree</param>
        /// <param name="long2">Longitude of the second line point in degree</param>
        /// <returns>the angle in radians times <see cref="Converters.DistanceFactor"/></returns>
        private double DistanceFromPointToLine(double latitude, double longitude, double lat1, double long1, double lat2, double long2)
        {
            double scale = Math.Cos(latitude / Converters.RadiansToDegreeFactor);
            double px = (longitude - long1) * scale;
            double py = latitude - lat1;
            double dx = (long2 - long1) * scale;
            double dy = lat2 - lat1;
            double lengthSquared = dx * dx + dy * dy;
            // position of the nearest line point, 0 at the first and 1 at the second point
            double t = lengthSquared > 0 ? Math.Max(0, Math.Min(1, (px * dx + py * dy) / lengthSquared)) : 0;
            double ex = px - t * dx;
            double ey = py - t * dy;

            return Math.Sqrt(ex * ex + ey * ey) / Converters.RadiansToDegreeFactor * Converters.DistanceFactor;
        }
    }
}
