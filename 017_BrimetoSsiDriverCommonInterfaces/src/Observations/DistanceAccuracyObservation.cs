/*
 * Holds one slope-distance standard deviation in metres, which the constructor sets and which is
 * read-only to every other class.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public class DistanceAccuracyObservation : Brimeto.Ssi.Interfaces.TotalStation.Observations.IDistanceAccuracyObservation
    {
        private double _slopeDistanceAccuracy;

        /// <summary>
        /// No validation is done: any double, including a negative one, is stored as given.
        /// </summary>
        public DistanceAccuracyObservation(double slopeDistanceAccuracy)
        {
            this.SlopeDistanceAccuracy = slopeDistanceAccuracy;
        }

        #region IDistanceAccuracyObservation members

        /// <summary>
        /// Standard deviation of slope distance [m].
        /// </summary>
        public double SlopeDistanceAccuracy
        {
            get { return this._slopeDistanceAccuracy; }
            private set { this._slopeDistanceAccuracy = value; }
        }

        #endregion
    }
}
