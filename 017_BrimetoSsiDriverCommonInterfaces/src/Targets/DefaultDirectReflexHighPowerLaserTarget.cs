using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a direct reflex high power laser target.
    /// </summary>
    public class DefaultDirectReflexHighPowerLaserTarget : DefaultDirectReflexTarget, IDirectReflexHighPowerLaserTarget
    {
        /// <summary>
        /// Stored as given, with no range check. It is fixed after construction.
        /// </summary>
        private double _laserOffset;

        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultDirectReflexHighPowerLaserTarget(double laserOffset) : base(TargetType.VisibleHighPowerLaser)
        {
            LaserOffset = laserOffset;
        }

        #region ISsiDirectReflexHighPowerLaserTarget implementation

        /// <summary>
        /// The laser offset.
        /// </summary>
        public double LaserOffset
        {
            get { return _laserOffset; }
            private set { _laserOffset = value; }
        }

        #endregion
    }
}
