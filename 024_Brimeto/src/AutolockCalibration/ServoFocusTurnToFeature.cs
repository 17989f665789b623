using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
    /// <summary>
    ///     TurnToFeatureServoFocus class
    /// </summary>
    internal class ServoFocusTurnToFeature : TurnToFeatureServoFocus, IProxyObjectHolder<ITurnToFeatureProxy>
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public ServoFocusTurnToFeature(ITurnToFeatureProxy proxyObject)
        {
            // ProxyObject must be set before UpdateFromProxy, which reads the slope distance
            // through it.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        ///     Update all values from the proxied value
        /// </summary>
        public void UpdateFromProxy()
        {
            // Assigning to base bypasses the override, so loading the value does not call
            // setSlopeDistance on the driver.
            base.SlopeDistance = ITurnToFeatureProxy.getTurnToFeatureServoFocus(ProxyObject).getSlopeDistance();
        }

        /// <summary>
        ///     Overrides the property
        /// </summary>
        public override double SlopeDistance
        {
            set
            {
                base.SlopeDistance = value;
                // The cached value is updated before the native call, so a failing native setter
                // leaves the two out of step.
                ITurnToFeatureProxy.getTurnToFeatureServoFocus(ProxyObject).setSlopeDistance(value);
            }
            get => base.SlopeDistance;
        }

        /// <summary>
        ///     Proxy object this wrapper is currently not in use. This is hidden in the ssi-driver-proxy.
        /// </summary>
        public ITurnToFeatureProxy ProxyObject { get; private set; }
    }
}
