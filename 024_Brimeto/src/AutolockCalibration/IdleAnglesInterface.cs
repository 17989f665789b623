using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
    /// <summary>
    /// Adapts the driver's idle-angles interface; the angles are read from the driver on each call.
    /// </summary>
    internal class IdleAnglesInterface : SsiIdleAnglesBase
    {
        private readonly SensorInterfaceProxy sensor;
        private readonly ISsiIdleAnglesProxy proxyObject;

        public IdleAnglesInterface(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject = ISsiIdleAnglesProxy.getSsiIdleAngles(interfaceProxy);
        }

        public override SphericalAngles GetIdleAngles()
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // Each call asks the driver for fresh angles. Nothing is cached between calls.
            var angles = proxyObject.getIdleAngles();
            // Horizontal goes first and vertical second, in the order the SphericalAngles
            // constructor takes them here.
            return new SphericalAngles(angles.getHorizontalAngle(), angles.getVerticalAngle());
        }

        /// <summary>
        /// Start and stop go straight to the driver. This class keeps no streaming state, so the
        /// calls are neither paired nor counted here.
        /// </summary>
        public override void StartStreamingIdleAngles()
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject.startStreamingIdleAngles();
        }

        public override void StopStreamingIdleAngles()
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject.stopStreamingIdleAngles();
        }
    }
}
