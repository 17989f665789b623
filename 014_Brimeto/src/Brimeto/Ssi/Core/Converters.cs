using System;

namespace Brimeto.Ssi.Core
{
    /// <summary>
    /// Conversion factors for angles and distances on the earth.
    /// </summary>
    public static class Converters
    {
        /// <summary>
        /// Multiplies an angle in radians to give degrees.
        /// </summary>
        public const double RadiansToDegreeFactor = 180.0 / Math.PI;

        /// <summary>
        /// A quarter turn (90 degrees) in radians.
        /// </summary>
        public const double HalfPi = Math.PI / 2.0;

        /// <summary>
        /// Multiplies a central angle in radians to give the distance along the earth's surface in
        /// metres: the WGS84 semi-major axis.
        /// </summary>
        public const double DistanceFactor = 6378137.0;
    }
}
