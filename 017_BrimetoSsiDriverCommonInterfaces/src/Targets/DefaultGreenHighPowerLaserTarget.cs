using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a GHPML target.
    /// </summary>
    public class DefaultGreenHighPowerLaserTarget : DefaultTargetBase,  IGreenHighPowerLaserTarget
    {
        /// <summary>
        /// No values are checked here. Mode and distance are stored as given.
        /// </summary>
        private GreenHighPowerLaserMode _laserMode;
        private double _distance;
        private GreenHighPowerLaserState _state;

        /// <summary>
        /// Instantiates a GHPML target.
        /// </summary>
        /// <param name="mode">The initializing laser mode.</param>
        /// <param name="distance">The initializing relax distance.</param>
        public DefaultGreenHighPowerLaserTarget(GreenHighPowerLaserMode mode, double distance) : base(TargetType.GreenHighPowerLaser)
        {            
            LaserMode = mode;
            Distance = distance;
        }

        /// <summary>
        /// Sets the state of the GHPML target.
        /// </summary>
        public void SetState(GreenHighPowerLaserState state)
        {
            State = state;
        }

        #region IGreenHighPowerLaserTarget implementation

        /// <summary>
        /// Gets and sets the current GHPML target operation mode.
        /// </summary>
        public GreenHighPowerLaserMode LaserMode
        {
            get { return _laserMode; }
            set { _laserMode = value; }
        }

        /// <summary>
        /// Gets and sets the current GHPML distance.
        /// </summary>
        public double Distance
        {
            get { return _distance; }
            set { _distance = value; }
        }

        /// <summary>
        /// Gets the current state of the GHPML target.
        /// </summary>
        public GreenHighPowerLaserState State
        {
            get { return _state; }
            private set { _state = value; }
        }

        #endregion
    }    
}
