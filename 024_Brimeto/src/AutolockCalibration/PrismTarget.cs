/*
 * Adds no members to TargetBase and serves as the shared base of the finelock and long-range prism
 * types.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    internal class PrismTarget : TargetBase, IPrismTarget
    {
        protected internal PrismTarget(ITargetProxy proxyObject,
            TargetType targetType) : base(proxyObject, targetType)
        {
        }
    }
}
