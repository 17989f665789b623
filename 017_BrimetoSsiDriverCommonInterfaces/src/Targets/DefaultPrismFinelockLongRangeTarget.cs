using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a long range finelock prism target.
    /// </summary>
    public class DefaultPrismFinelockLongRangeTarget : DefaultPrismTarget, IPrismFinelockLongRangeTarget
    {
        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultPrismFinelockLongRangeTarget() : base(TargetType.PrismFinelockLongRange)
        {
        }
    }
}
