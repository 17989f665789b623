/*
 * Gives finelock long-range prism targets their own type and interface; no members are added, so
 * all behaviour comes from PrismTarget.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    internal class PrismFinelockLongRangeTarget : PrismTarget, IPrismFinelockLongRangeTarget
    {
        protected internal PrismFinelockLongRangeTarget(ITargetProxy proxyObject,
            TargetType targetType) : base(proxyObject, targetType)
        {
        }
    }
}
