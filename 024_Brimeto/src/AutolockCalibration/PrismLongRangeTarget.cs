/*
 * Gives long-range prism targets a distinct type and interface; no members are added, so all
 * behaviour comes from PrismTarget.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    internal class PrismLongRangeTarget : PrismTarget, IPrismLongRangeTarget
    {
        protected internal PrismLongRangeTarget(ITargetProxy proxyObject,
            TargetType targetType) : base(proxyObject, targetType)
        {
        }
    }
}
