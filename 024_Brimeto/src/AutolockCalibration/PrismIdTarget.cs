/*
 * Adds a numeric target ID, read and written through the prism-ID proxy view, to the working-mode
 * prism wrapper.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    internal class PrismIdTarget : PrismAdvancedTarget, IPrismIdTarget
    {
        protected internal PrismIdTarget(ITargetProxy proxyObject,
            TargetType targetType) : base(proxyObject, targetType)
        {
        }

        public int TargetId
        {
            get { return ITargetProxy.getPrismIdTarget(ProxyObject).getTargetId(); }
            // The value goes straight to the proxy, with no check against ListSupportedTargetIds.
            set { ITargetProxy.getPrismIdTarget(ProxyObject).setTargetId(value); }
        }

        public IEnumerable<int> ListSupportedTargetIds()
        {
            // ToList copies the IDs at call time, so later enumeration does not call the proxy
            // again.
            return ITargetProxy.getPrismIdTarget(ProxyObject).listSupportedTargetIds().ToList();
        }
    }
}
