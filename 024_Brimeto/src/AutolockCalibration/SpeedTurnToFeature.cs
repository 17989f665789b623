using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
    /// <summary>
    ///     TurnToFeatureSpeed class
    /// </summary>
    internal class SpeedTurnToFeature : TurnToFeatureSpeed, IProxyObjectHolder<ITurnToFeatureProxy>
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public SpeedTurnToFeature(ITurnToFeatureProxy proxyObject) : base(GetSpeedInterface(proxyObject).getMaximumSpeed())
        {
            // Unlike the other features, the constructor does not call UpdateFromProxy, so Speed
            // keeps the base class's initial value until UpdateFromProxy is called.
            ProxyObject = proxyObject;
        }

        private static ITurnToFeatureSpeedProxy GetSpeedInterface(ITurnToFeatureProxy proxyObject)
        {
            return ITurnToFeatureProxy.getTurnToFeatureSpeed(proxyObject);
        }

        /// <summary>
        ///     Overrides the property
        /// </summary>
        public override double Speed
        {
            set
            {
                base.Speed = value;
                // The setter writes through to the native feature, so Speed and the driver agree
                // only while neither side is changed separately.
                GetSpeedInterface(ProxyObject).setSpeed(value);
            }
            get => base.Speed;
        }

        /// <summary>
        ///     Proxy object this wrapper is currently not in use. This is hidden in the ssi-driver-proxy.
        /// </summary>
        public ITurnToFeatureProxy ProxyObject { get; private set; }

        /// <summary>
        ///     Update all values from the proxied value
        /// </summary>
        public void UpdateFromProxy()
        {
            // Assigning to base.Speed avoids the override and does not echo the value back to the
            // driver.
            base.Speed = GetSpeedInterface(ProxyObject).getSpeed();
        }
    }
}
