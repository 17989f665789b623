/*
 * Holds one slope distance in metres, which the constructor sets and which cannot be changed
 * afterwards.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public class DistanceObservation : Brimeto.Ssi.Interfaces.TotalStation.Observations.IDistanceObservation
    {
        private double _slopeDistance;

        /// <summary>
        /// The distance is stored as passed, without checks for sign or NaN.
        /// </summary>
        public DistanceObservation(double slopeDistance)
        {
            this.SlopeDistance = slopeDistance;
        }

        #region IDistanceObservation members

        /// <summary>
        /// Slope distance [m].
        /// </summary>
        public double SlopeDistance
        {
            get { return this._slopeDistance; }
            private set { this._slopeDistance = value; }
        }

        #endregion
    }
}
