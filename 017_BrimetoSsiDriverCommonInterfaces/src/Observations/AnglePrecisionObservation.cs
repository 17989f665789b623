/*
 * Holds the horizontal and vertical angle standard deviations, in radians, as a value object whose
 * two numbers are set once by the constructor and only read afterwards.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public class AnglePrecisionObservation : Brimeto.Ssi.Interfaces.TotalStation.Observations.IAnglePrecisionObservation
    {
        private double _haPrecision;
        private double _vaPrecision;

        /// <summary>
        /// No range check is made: negative, zero or NaN values are stored exactly as given.
        /// </summary>
        public AnglePrecisionObservation(double haPrecision, double vaPrecision)
        {
            this.HorizontalAnglePrecision = haPrecision;
            this.VerticalAnglePrecision = vaPrecision;
        }

        /// <summary>
        /// Standard deviation of horizontal angle [rad] (direction).
        /// </summary>
        public double HorizontalAnglePrecision
        {
            get { return this._haPrecision; }
            // The private setters keep both values fixed after construction.
            private set { this._haPrecision = value; }
        }

        /// <summary>
        /// Standard deviation of vertical angle [rad] (zenith angle).
        /// </summary>
        public double VerticalAnglePrecision
        {
            get { return this._vaPrecision; }
            private set { this._vaPrecision = value; }
        }
    }
}
