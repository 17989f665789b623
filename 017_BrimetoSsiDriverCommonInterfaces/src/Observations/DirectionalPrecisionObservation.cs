/*
 * Holds one horizontal-direction standard deviation in radians, which the constructor sets and
 * which is read-only to every other class.
 */
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Directional Precision Observation.
    /// </summary>
    public class DirectionalPrecisionObservation : Brimeto.Ssi.Interfaces.TotalStation.Observations.IDirectionalPrecisionObservation
    {
        private double _directionalPrecision;

        /// <summary>
        /// The value is stored unchecked, so a negative or NaN precision is kept exactly as passed.
        /// </summary>
        public DirectionalPrecisionObservation(double directionalPrecision)
        {
            this.DirectionalPrecision = directionalPrecision;
        }

        /// <summary>
        /// Standard deviation of horizontal angle [rad] (direction).
        /// </summary>
        public double DirectionalPrecision
        {
            get { return this._directionalPrecision; }
            private set { this._directionalPrecision = value; }
        }
    }
}
