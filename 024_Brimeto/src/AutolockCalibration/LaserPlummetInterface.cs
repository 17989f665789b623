using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
    /// <summary>
    /// Adapts the driver's laser-plummet interface; the brightness is passed through unchanged.
    /// </summary>
    internal class LaserPlummetInterface : SsiLaserPlummetBase
    {
        private readonly SensorInterfaceProxy sensor;
        private readonly ISsiLaserPlummetProxy proxyObject;

        public LaserPlummetInterface(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject = ISsiLaserPlummetProxy.getSsiLaserPlummet(interfaceProxy);
        }

        /// <summary>
        /// The brightness goes to the driver unchecked. Its valid range is the driver's to enforce.
        /// </summary>
        public override void SetBrightness(int brightness)
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject.setBrightness(brightness);
        }

        public override int GetBrightness()
        {
            // The connection is checked on every read, because it can drop after construction.
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            return proxyObject.getBrightness();
        }
    }
}
