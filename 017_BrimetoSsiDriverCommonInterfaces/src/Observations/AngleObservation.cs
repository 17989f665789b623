using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Angle observation (horizontal direction and vertical zenith angle).
    /// </summary>
    public class AngleObservation : IAngleObservation
    {
        /// <summary>
        /// Set only by the constructors, so the observation cannot change after construction.
        /// </summary>
        private SphericalAngles _angles;

        #region initialization

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="horizontalAngle">Horizontal angle.</param>
        /// <param name="verticalAngle">Vertical angle.</param>
        public AngleObservation(double horizontalAngle, double verticalAngle)
        {
            // Convenience overload that builds the SphericalAngles from horizontal (direction) and
            // vertical (zenith) values.
            this.Angles = new SphericalAngles(horizontalAngle, verticalAngle);
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="sphericalAngles">Spherical angles.</param>
        public AngleObservation(SphericalAngles sphericalAngles)
        {
            // Stores the given SphericalAngles as it is, with no range check on either angle.
            this.Angles = sphericalAngles;
        }

        #endregion

        #region IAngleObservation members

        /// <summary>
        /// Horizontal angle and vertical angle.
        /// </summary>
        public SphericalAngles Angles
        {
            get { return this._angles; }
            private set { this._angles = value; }
        }

        #endregion
    }
}
