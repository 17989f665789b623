using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
    /// <summary>
    /// Adapts the driver's horizontal-angle adjustment; the offset is passed through unchanged.
    /// </summary>
    internal class HorizontalAngleAdjustmentInterface : SsiHorizontalAngleAdjustmentBase
    {
        private readonly SensorInterfaceProxy sensor;
        private readonly ISsiHorizontalAngleAdjustmentProxy proxyObject;

        public HorizontalAngleAdjustmentInterface(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            sensor = proxySensor;
            // The driver interface is fetched only once the sensor reports Connected. Otherwise
            // construction fails with NotConnectedException.
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            proxyObject = ISsiHorizontalAngleAdjustmentProxy.getSsiHorizontalAngleAdjustment(interfaceProxy);
        }

        public override void SetHorizontalAngleOffset(double horizontalAngleOffset)
        {
            // The connection is checked on every call, because it can drop after construction.
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // The offset goes to the driver unchecked. Any limits on it are the driver's to
            // enforce.
            proxyObject.setHorizontalAngleOffset(horizontalAngleOffset);
        }

        public override double GetHorizontalAngleOffset()
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            return proxyObject.getHorizontalAngleOffset();
        }
    }
}
