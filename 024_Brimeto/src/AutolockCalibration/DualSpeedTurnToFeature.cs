using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
    /// <summary>
    ///     TurnToFeatureDualSpeed class
    /// </summary>
    internal class DualSpeedTurnToFeature : TurnToFeatureDualSpeed, IProxyObjectHolder<ITurnToFeatureProxy>
    {
        /// <summary>
        ///     Proxy object this wrapper is currently not in use. This is hidden in the ssi-driver-proxy.
        /// </summary>
        public ITurnToFeatureProxy ProxyObject { get; private set; }

        /// <summary>
        ///     Constructor
        /// </summary>
        public DualSpeedTurnToFeature(ITurnToFeatureProxy proxyObject) : base(GetSpeedInterface(proxyObject).getMaximumSpeed())
        {
            // The base constructor has already fetched the maximum speed from the native feature,
            // so the proxy is assigned before UpdateFromProxy reads the current speeds.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        ///     Update all values from the proxied value
        /// </summary>
        public void UpdateFromProxy()
        {
            // Writing to base skips the overriding setter, so reading from the proxy does not
            // write the same values back to the driver.
            base.HorizontalAngleSpeed = GetSpeedInterface(ProxyObject).getHorizontalAngleSpeed();
            base.VerticalAngleSpeed = GetSpeedInterface(ProxyObject).getVerticalAngleSpeed();
        }

        private static ITurnToFeatureDualSpeedProxy GetSpeedInterface(ITurnToFeatureProxy proxyObject)
        {
            return ITurnToFeatureProxy.getTurnToFeatureDualSpeed(proxyObject);
        }

        /// <summary>
        ///     Overrides the interface
        /// </summary>
        public override double HorizontalAngleSpeed
        {
            set
            {
                base.HorizontalAngleSpeed = value;
                // The managed value is stored first; if the native setter throws, the getter still
                // returns the new value.
                GetSpeedInterface(ProxyObject).setHorizontalAngleSpeed(value);
            }

            get => base.HorizontalAngleSpeed;
        }

        /// <summary>
        ///     Overrides the interface
        /// </summary>
        public override double VerticalAngleSpeed
        {
            set
            {
                base.VerticalAngleSpeed = value;
                GetSpeedInterface(ProxyObject).setVerticalAngleSpeed(value);
            }

            get => base.VerticalAngleSpeed;
        }
    }
}
