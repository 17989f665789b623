/*
 * Holds one slope-distance precision, a standard deviation in metres, which the constructor sets
 * and which is read-only to every other class.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public class DistancePrecisionObservation : Brimeto.Ssi.Interfaces.TotalStation.Observations.IDistancePrecisionObservation
    {
        private double _slopeDistancePrecision;

        /// <summary>
        /// No range check is made here, so any double is accepted and stored unchanged.
        /// </summary>
        public DistancePrecisionObservation(double slopeDistancePrecision)
        {
            this.SlopeDistancePrecision = slopeDistancePrecision;
        }

        #region IDistancePrecisionObservation members

        /// <summary>
        /// Standard deviation of slope distance [m].
        /// </summary>
        public double SlopeDistancePrecision
        {
            get { return this._slopeDistancePrecision; }
            private set { this._slopeDistancePrecision = value; }
        }

        #endregion
    }
}
