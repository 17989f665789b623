using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
    /// <summary>
    /// Adapts the driver's reticle interface; the brightness level is passed through unchanged.
    /// </summary>
    internal class ReticleInterface : SsiReticleBase
    {
        private readonly SensorInterfaceProxy sensor;
        private readonly ISsiReticleProxy proxyObject;

        public ReticleInterface(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject = ISsiReticleProxy.getSsiReticle(interfaceProxy);
        }

        public override void SetReticleBrightness(int level)
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // The level goes to the driver unchecked. Its valid range is the driver's to enforce.
            proxyObject.setReticleBrightness(level);
        }

        public override int GetReticleBrightness()
        {
            // The connection is checked on every read, because it can drop after construction.
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            return proxyObject.getReticleBrightness();
        }
    }
}
