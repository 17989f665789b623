using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
    /// <summary>
    /// Adapts the driver's pressure interface; fails with NotConnectedException while the sensor is not connected.
    /// </summary>
    internal class PressureInterface : SsiPressureBase
    {
        private readonly SensorInterfaceProxy sensor;
        private readonly ISsiPressureProxy proxyObject;

        public PressureInterface(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject = ISsiPressureProxy.getSsiPressure(interfaceProxy);
        }

        public override double GetPressure()
        {
            // The connection is checked on every call, because the sensor can disconnect after
            // construction.
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // The value is returned as the driver reports it, with no conversion here.
            return proxyObject.getPressure();
        }
    }
}
