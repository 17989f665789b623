/*
 * Gives finelock prism targets a distinct type and interface; no members are added, so behaviour
 * is inherited from PrismTarget.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    internal class PrismFinelockTarget : PrismTarget, IPrismFinelockTarget
    {
        protected internal PrismFinelockTarget(ITargetProxy proxyObject,
            TargetType targetType) : base(proxyObject, targetType)
        {
        }
    }
}
