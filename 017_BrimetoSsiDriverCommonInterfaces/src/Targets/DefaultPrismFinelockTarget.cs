using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a finelock prism target.
    /// </summary>
    public class DefaultPrismFinelockTarget : DefaultPrismTarget, IPrismFinelockTarget
    {
        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultPrismFinelockTarget() : base(TargetType.PrismFinelock)
        {
        }        
    }
}
