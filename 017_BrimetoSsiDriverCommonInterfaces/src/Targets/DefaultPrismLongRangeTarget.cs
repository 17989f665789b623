using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a long range prism target.
    /// </summary>
    public class DefaultPrismLongRangeTarget : DefaultPrismTarget, IPrismLongRangeTarget
    {
        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultPrismLongRangeTarget() : base(TargetType.PrismLongRange)
        {
        }        
    }
}
