using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Tectonics;
using Brimeto.Ssi.Core;
using RtkTectonicPlate = Brimeto.Ssi.Interfaces.Gnss.Rtk.TectonicPlate;


namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss
{
    /// <summary>
    /// private class for a single tectonic plate
    /// </summary>
    internal partial class TectonicsPlateBoundary
    {
        /// <summary>
        /// the parent plate
        /// </summary>
        private RtkTectonicPlate parent;
        /// <summary>
        /// public property  get-only -parent momement
        /// </summary>
        public RtkTectonicPlate Parent {
            get => parent; private set => parent = value; }

        /// <summary>
        /// The Tectonic plate identifies the plate, see: Tectonic plates in class Rtk
        /// </summary>
        private RtkTectonicPlate tectonicId;
        /// <summary>
        /// public property  get-only -TectonicId momement
        /// </summary>
        public RtkTectonicPlate TectonicId {
            get => tectonicId; private set => tectonicId = value; }

        /// <summary>
        /// The tectonic rank.  allows tectonic plate ranking.  0 is highest.
        /// </summary>
        private byte rank;
        /// <summary>
        /// public property  get-only -Rank momement
        /// </summary>
        public byte Rank {
            get => rank; private set => rank = value; }


        /// <summary>
        /// the plate points
        /// </summary>
        private List<Location> plateLocation;
        /// <summary>
        /// public property  get-only -PlateLocation momement
        /// </summary>
        public List<Location> PlateLocation {
            get => plateLocation; private set => plateLocation = value; }

        /// <summary>
        /// the bounding box of the plate in degree
        /// </summary>
        private double minLatitude;
        private double maxLatitude;
        private double minLongitude;
        private double maxLongitude;


        /// <summary>
        /// The list is stored as given, not copied, and the bounding box is worked out only here,
        /// so points changed in the list later are not reflected in the box.
        /// </summary>
        public TectonicsPlateBoundary(RtkTectonicPlate rxPlateId, byte rank, RtkTectonicPlate parent, List<Location> location)
        {
            this.TectonicId = rxPlateId;
            this.Parent = parent;
            this.Rank = rank;

            this.PlateLocation = location;
            calculateBoundingBox();
        }
        
        /// <summary>
        /// Latitude from a plate point in degree
        /// </summary>
        /// <param name="pointIndex"></param>
        /// <returns></returns>
        public double LatitudeFromPlatePointInDeg(int pointIndex)
        {
            if (pointIndex < 0 || pointIndex >= this.PlateLocation.Count)
            {
                throw new ArgumentOutOfRangeException("pointIndex");
            }

            // Plate points are kept in radians; every accessor here returns degrees, so the
            // bounding box and the inside test work in degrees.
            return (PlateLocation[pointIndex].Latitude * Converters.RadiansToDegreeFactor);
        }

        /// <summary>
        /// Longitude from a plate point in degree
        /// </summary>
        /// <param name="pointIndex"></param>
        /// <returns></returns>
        public double LongitudeFromPlatePointInDeg(int pointIndex)
        {
            if (pointIndex < 0 || pointIndex >= this.PlateLocation.Count)
            {
                throw new ArgumentOutOfRangeException("pointIndex");
            }

            return PlateLocation[pointIndex].Longitude * Converters.RadiansToDegreeFactor;
        }

        /// <summary>
        /// is a coordinate inbound of the tectonic? (bounding box)
        /// </summary>
        /// <param name="latitude">Latitude of the coordinate in degree</param>
        /// <param name="longitude">Longitude of the coordinate in degree</param>
        /// <returns>yes/no</returns>
        public bool IsPointInsideTectonicPlateBoundingBox(double latitude, double longitude)
        {
            // Same rule as the polygon test, so fewer than three points never report a hit even if
            // the box values happen to match.
            if (this.PlateLocation.Count < 3)
            {
                return false;
            }

            // Edges count as inside. The box holds plain minimum and maximum longitudes and does
            // not wrap across the 180 degree meridian.
            if (latitude < minLatitude
                   || latitude > maxLatitude
                   || longitude < minLongitude
                   || longitude > maxLongitude)
            {

                return false;
            }

            return true;
        }
        /// <summary>
        /// Will check if a point is internal a tectonic plate
        /// </summary>
        /// <param name="latitude">Latitude of the coordinate in degree</param>
        /// <param name="longitude">Longitude of the coordinate in degree</param>
        /// <returns>yes/no</returns>
        public bool IsPointInsideTectonicPlate(double latitude, double longitude)
        {
            // Also keeps the loop from running on an empty list, where reading the last point
            // would throw.
            if (this.PlateLocation.Count < 3)
            {
                // less then 3 point is not a plate but a line or a point
                // so we can't decide if a location is inside this not existing plate
                return false;
            }
            bool result = false; // the result

            // Start with the last point as the previous vertex so the first pass tests the closing
            // edge from the last point back to point 0.
            double oldLongitude = this.LongitudeFromPlatePointInDeg(this.PlateLocation.Count - 1);
            double oldLatitude = this.LatitudeFromPlatePointInDeg(this.PlateLocation.Count - 1);
            double newLongitude, newLatitude;
            double x1, y1, x2, y2;
            for (int i = 0; i < this.PlateLocation.Count; i++)
            {
                newLongitude = this.LongitudeFromPlatePointInDeg(i);
                newLatitude = this.LatitudeFromPlatePointInDeg(i);

                // order the edge points by their longitude
                if (newLongitude > oldLongitude)
                {
                    // With x1 <= x2 the cross-product test below compares the point against the
                    // edge with a fixed orientation, whichever way the polygon is wound.
                    x1 = oldLongitude;
                    x2 = newLongitude;
                    y1 = oldLatitude;
                    y2 = newLatitude;
                }
                else
                {
                    x1 = newLongitude;
                    x2 = oldLongitude;
                    y1 = newLatitude;
                    y2 = oldLatitude;
                }

                // does the edge cross the meridian of the point below the point?
                if ((newLongitude < longitude) == (longitude <= oldLongitude)
                    && (latitude - y1) * (x2 - x1) < (y2 - y1) * (longitude - x1))
                {
                    // Ray-casting rule: each edge crossed below the point flips the state, so an
                    // odd number of crossings means inside. The half-open longitude test counts a
                    // vertex shared by two edges only once.
                    result = !result;
                }

                oldLongitude = newLongitude;
                oldLatitude = newLatitude;
            }

            return result;
        }

        /// <summary>
        /// get the distance between 2 points
        /// </summary>
        /// <param name="lat1">latitude 1</param>
        /// <param name="long1">longitude 1</param>
        /// <param name="lat2">latitude 2</param>
        /// <param name="long2">longitude 2</param>
        /// <returns>the distance between</returns>
        public double DistanceBetween(double lat1, double long1, double lat2, double long2)
        {
            // Latitudes become colatitudes so the spherical law of cosines gives the central angle
            // in radians. For example, two points on the equator 0.5 rad apart give acos(cos 0.5)
            // = 0.5.
            double dx = Converters.HalfPi - lat1;
            double dy = Converters.HalfPi - lat2;
            double dz = long2 - long1;

            return (Math.Acos((Math.Cos(dx) * Math.Cos(dy)) + (Math.Sin(dx) * Math.Sin(dy) * Math.Cos(dz))));
        }
        /// <summary>
        /// provides information if the point a is between the bonder of point x and y
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public bool IsBetweenBounderMinor180(double a, double b)
        {
            // True when a lies within half a turn east of b, taking wrap-around into account. For
            // a = 1, b = 2: a < b and |a - b| = 1 < pi, so true. For a = 0.1, b = 6: a < b but the
            // gap 5.9 > pi, so false, because going east from 6 to 0.1 is the short way round.
            return (a < b) == (Math.Abs(a - b) < Math.PI);
        }


        /// <summary>
        ///     Determines the distance of the specified point from the tectonic plate
        /// </summary>
        /// <param name="whereFor">the point to calculate the distance for</param>
        /// <returns>
        ///     the distance 
        /// </returns>
        public double DistanceToThisPlate(CoordWGS84 whereFor)
        {
            // remember the distance
            double dist;
            // remember the nearest point
            CoordWGS84 nextPoint = new CoordWGS84(0d, 0d, 0d);
            // Only read when pointIn is set; it then holds the second end of the box edge that the
            // point faces.
            CoordWGS84 otherPoint = new CoordWGS84(0d, 0d, 0d);
            // do we only have to calculate the distance from the line
            bool pointIn = false;
            // are we between Lat bounderies
            bool pointBetween = false;

            // South of the box: the nearest box point is a southern corner, or the whole southern
            // edge when the longitude lies between the corners.
            if (whereFor.Lat < minLatitude)
            {
                if (IsBetweenBounderMinor180(whereFor.Long / Converters.RadiansToDegreeFactor, minLongitude / Converters.RadiansToDegreeFactor))
                {
                    nextPoint.Lat = minLatitude;
                    nextPoint.Long = minLongitude;
                }
                else if (!IsBetweenBounderMinor180(whereFor.Long / Converters.RadiansToDegreeFactor, maxLongitude / Converters.RadiansToDegreeFactor))
                {
                    nextPoint.Lat = minLatitude;
                    nextPoint.Long = maxLongitude;
                }
                else
                {
                    nextPoint.Lat = minLatitude;
                    nextPoint.Long = minLongitude;
                    otherPoint.Lat = minLatitude;
                    otherPoint.Long = maxLongitude;
                    pointIn = true;
                }
            }
            else if (whereFor.Lat > maxLatitude)
            {
                if (IsBetweenBounderMinor180(whereFor.Long / Converters.RadiansToDegreeFactor, minLongitude / Converters.RadiansToDegreeFactor))
                {
                    nextPoint.Lat = maxLatitude;
                    nextPoint.Long = minLongitude;
                }
                else if (!IsBetweenBounderMinor180(whereFor.Long / Converters.RadiansToDegreeFactor, maxLongitude / Converters.RadiansToDegreeFactor))
                {
                    nextPoint.Lat = maxLatitude;
                    nextPoint.Long = maxLongitude;
                }
                else
                {
                    nextPoint.Lat = maxLatitude;
                    nextPoint.Long = minLongitude;
                    otherPoint.Lat = maxLatitude;
                    otherPoint.Long = maxLongitude;
                    pointIn = true;
                }
            }
            else
            {
                // Within the latitude band: either inside the box, or nearest to the western or
                // eastern box edge.
                pointBetween = true;
                if (IsBetweenBounderMinor180(whereFor.Long / Converters.RadiansToDegreeFactor, minLongitude / Converters.RadiansToDegreeFactor))
                {
                    nextPoint.Lat = minLatitude;
                    nextPoint.Long = minLongitude;
                    otherPoint.Lat = maxLatitude;
                    otherPoint.Long = minLongitude;
                    pointIn = true;
                }
                else if (!IsBetweenBounderMinor180(whereFor.Long / Converters.RadiansToDegreeFactor, maxLongitude / Converters.RadiansToDegreeFactor))
                {
                    nextPoint.Lat = minLatitude;
                    nextPoint.Long = maxLongitude;
                    otherPoint.Lat = maxLatitude;
                    otherPoint.Long = maxLongitude;
                    pointIn = true;
                }
                else
                {
                    // the point is inside the bounding box
                    return 0.0;
                }
            }

            // Three cases: distance to a single corner, distance to a vertical box edge, or, when
            // above or below the box, a pure latitude difference.
            if (!pointIn)
            {
                dist = this.DistanceBetween(whereFor.Lat / Converters.RadiansToDegreeFactor, whereFor.Long / Converters.RadiansToDegreeFactor,
                                            nextPoint.Lat / Converters.RadiansToDegreeFactor, nextPoint.Long / Converters.RadiansToDegreeFactor) * Converters.DistanceFactor;
            }
            else if (pointBetween)
            {
                // here our point is between the bounderies so we only need the distance to the line
                dist = DistanceFromPointToLine(whereFor.Lat, whereFor.Long,
                                                nextPoint.Lat, nextPoint.Long,
                                                otherPoint.Lat, otherPoint.Long);
            }
            else
            {
                // The point faces a horizontal box edge directly, so only the latitude gap counts,
                // turned into radians and scaled like a great-circle angle.
                dist = Math.Abs(whereFor.Lat - nextPoint.Lat) / Converters.RadiansToDegreeFactor * Converters.DistanceFactor;
            }

            return dist;
        }

        /// <summary>
        ///     the distances from a point to all edges of a tectonic plate
        /// </summary>
        /// <param name="whereFor"></param>
        /// <returns>the minimal distance to the edges of a tectonic plate</returns>
        public double DistanceToThisPlate2(CoordWGS84 whereFor)
        {
            // function result
            double result;
            // local remebered minimal value
            double minValue = Double.MaxValue;

            // check the distance to the lines between the tectonic plate points
            // use the shortes distance
            for (int i = 0; i < PlateLocation.Count; i++)
            {
                // Wraps the last index back to 0 so the closing edge is also measured; with 4
                // points, i = 3 gives j = 0.
                int j = (i + 1) % PlateLocation.Count;
                result = DistanceFromPointToLine(whereFor.Lat, whereFor.Long,
                                                                this.LatitudeFromPlatePointInDeg(i), this.LongitudeFromPlatePointInDeg(i),
                                                                this.LatitudeFromPlatePointInDeg(j), this.LongitudeFromPlatePointInDeg(j));

                if (result < minValue)
                {
                    minValue = result;
                }
            } // end for i
            // With an empty point list the loop never runs and Double.MaxValue is returned.
            return minValue;
        }


        #region private methods
        /// <summary>
        ///  calculate the rectagle around the tecotonic plate using the point positions
        /// </summary>        
        private void calculateBoundingBox()
        {
            // An empty list leaves all four box values at 0.
            if (PlateLocation.Count <= 0)
            {
                return;
            }

            int i;
            // get the extrema out of the field now
            minLatitude = this.LatitudeFromPlatePointInDeg(0);
            maxLatitude = this.LatitudeFromPlatePointInDeg(0);
            minLongitude = this.LongitudeFromPlatePointInDeg(0);
            maxLongitude = this.LongitudeFromPlatePointInDeg(0);

            // get the extrema out of the field
            for (i = 0 + 1; i < PlateLocation.Count; i++)
            {
                // Every point after the first widens the box where needed; a single point gives a
                // box of zero size.
                maxLatitude = Math.Max(maxLatitude, this.LatitudeFromPlatePointInDeg(i));
                minLatitude = Math.Min(minLatitude, this.LatitudeFromPlatePointInDeg(i));
                maxLongitude = Math.Max(maxLongitude, this.LongitudeFromPlatePointInDeg(i));
                minLongitude = Math.Min(minLongitude, this.LongitudeFromPlatePointInDeg(i));
            }
            
        }
        #endregion private methods
    }
}
