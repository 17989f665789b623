namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Immutable pair of angle standard deviations in radians. Values are stored as given, with no
    /// range check.
    /// </summary>
    public class AngleAccuracyObservation : Brimeto.Ssi.Interfaces.TotalStation.Observations.IAngleAccuracyObservation
    {
        private double _haAccuracy;
        private double _vaAccuracy;

        /// <summary>
        /// Values are not validated; negative or NaN inputs are stored as they are.
        /// </summary>
        public AngleAccuracyObservation(double haAccuracy, double vaAccuracy)
        {
            this.HorizontalAngleAccuracy = haAccuracy;
            this.VerticalAngleAccuracy = vaAccuracy;
        }

        /// <summary>
        /// Standard deviation of horizontal angle [rad] (direction).
        /// </summary>
        public double HorizontalAngleAccuracy
        {
            get { return this._haAccuracy; }
            private set { this._haAccuracy = value; }
        }

        /// <summary>
        /// Standard deviation of vertical angle [rad] (zenith angle).
        /// </summary>
        public double VerticalAngleAccuracy
        {
            get { return this._vaAccuracy; }
            private set { this._vaAccuracy = value; }
        }
    }
}
