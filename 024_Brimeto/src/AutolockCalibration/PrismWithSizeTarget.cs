/*
 * Adds a target size, read and written as a double through the prism-with-size proxy view, to the
 * working-mode prism wrapper, and serves as the base of the 360-degree prism and foil sticker
 * types.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    internal class PrismWithSizeTarget : PrismAdvancedTarget, IPrismWithSizeTarget
    {
        protected internal PrismWithSizeTarget(ITargetProxy proxyObject,
            TargetType targetType) : base(proxyObject, targetType)
        {
        }

        public double TargetSize
        {
            get { return ITargetProxy.getPrismWithSizeTarget(ProxyObject).getTargetSize(); }
            set { ITargetProxy.getPrismWithSizeTarget(ProxyObject).setTargetSize(value); }
        }
    }
}
