using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    /// <summary>
    /// Common base of the target wrappers: holds the driver's target proxy, which the tracker hands
    /// back to the driver, and the public target type.
    /// </summary>
    internal class TargetBase : ITarget, IProxyObjectHolder<ITargetProxy>
    {
        protected internal TargetBase(ITargetProxy proxyObject, TargetType targetType)
        {
            ProxyObject = proxyObject;
            TargetType = targetType;
        }

        public TargetType TargetType { get; private set; }

        public ITargetProxy ProxyObject { get; private set; }

        /// <summary>
        /// Nothing to refresh: every target property reads the driver on each access.
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
